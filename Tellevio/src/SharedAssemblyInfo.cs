using System.Resources;
using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following attributes.
// Change them to the values specific to your project.

[assembly: AssemblyTitle ("ImageSource")]
[assembly: AssemblyDescription ("")]
[assembly: AssemblyConfiguration ("")]

[assembly: AssemblyCompany ("Example Vendor Ltd")]
[assembly: AssemblyProduct ("")]
[assembly: AssemblyCopyright ("Example Vendor Ltd 2012-2013, All rights reserved.")]

[assembly: AssemblyVersion ("1.0.6685.22237")]
[assembly: AssemblyFileVersion ("1.0.6685.22237")]  
[assembly: NeutralResourcesLanguageAttribute("en-GB")]

[assembly: AssemblyCulture ("")]

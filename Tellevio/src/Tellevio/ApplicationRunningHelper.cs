/*
 * Declares an empty public class with no members or behavior.
 */
using System.IO.Pipes;

namespace Tellevio
{
    public class ApplicationRunningHelper
    {   
    }
}

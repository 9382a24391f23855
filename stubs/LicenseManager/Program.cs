// Stand-in for the outside licence manager that FRLizenz_Form.Start runs as
// Bin\LicenseManager.exe /SN:<serial> /SilentActivation. It activates nothing: every
// serial is refused, so the licence check stays in force.
namespace LicenseManager
{
	internal static class Program
	{
		// Exit codes as FRLizenz_Form.FRLM_Close reads them: 9 unknown command line parameter,
		// 1 invalid serial number.
		private static int Main(string[] args)
		{
			foreach (string arg in args)
			{
				if (!arg.StartsWith("/SN:") && arg != "/SilentActivation")
				{
					return 9;
				}
			}
			return 1;
		}
	}
}

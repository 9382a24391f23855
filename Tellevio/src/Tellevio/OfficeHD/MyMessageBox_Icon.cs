namespace Tellevio.OfficeHD
{
	/// <summary>
	/// The system icon a MyMessageBox shows left of its text, or none.
	/// </summary>
	public enum MyMessageBox_Icon
	{
		MyMessageBox_NONE,
		MyMessageBox_Application,
		MyMessageBox_Asterisk,
		MyMessageBox_Error,
		MyMessageBox_Exclamation,
		MyMessageBox_Hand,
		MyMessageBox_Information,
		MyMessageBox_Question,
		MyMessageBox_Shield,
		MyMessageBox_Warning,
		MyMessageBox_WinLogo
	}
}

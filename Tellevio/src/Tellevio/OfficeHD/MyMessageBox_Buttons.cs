namespace Tellevio.OfficeHD
{
	/// <summary>
	/// The buttons a MyMessageBox shows: OK, Yes/No or Yes/No/Cancel.
	/// </summary>
	public enum MyMessageBox_Buttons
	{
		MyMessageBox_OK,
		MyMessageBox_YN,
		MyMessageBox_YNC
	}
}

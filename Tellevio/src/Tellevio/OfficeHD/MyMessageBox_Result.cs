namespace Tellevio.OfficeHD
{
	/// <summary>
	/// The button that closed a MyMessageBox.
	/// </summary>
	public enum MyMessageBox_Result
	{
		MyMessageBox_OK,
		MyMessageBox_Cancel,
		MyMessageBox_Yes,
		MyMessageBox_No
	}
}

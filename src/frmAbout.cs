namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
	}
}

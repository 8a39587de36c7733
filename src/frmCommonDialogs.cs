namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmCommonDialogs : System.Windows.Forms.Form
	{
	}
}

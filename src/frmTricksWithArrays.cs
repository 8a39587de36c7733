namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmTricksWithArrays : System.Windows.Forms.Form
	{
	}
}

namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmProducts : System.Windows.Forms.Form
	{
	}
}

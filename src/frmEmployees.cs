namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmEmployees : System.Windows.Forms.Form
	{
	}
}

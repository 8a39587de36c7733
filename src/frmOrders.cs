namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmOrders : System.Windows.Forms.Form
	{
	}
}

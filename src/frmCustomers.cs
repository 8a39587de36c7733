namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmCustomers : System.Windows.Forms.Form
	{
		public void Initialize (System.Data.DataSet dsCustomer) { }
	}
}

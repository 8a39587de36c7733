namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmCustomerList : System.Windows.Forms.Form
	{
		public object SelectedCustomerID { get { return null; } }
	}
}

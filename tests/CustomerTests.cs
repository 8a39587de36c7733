/*
 * Database-backed tests that pick a customer, load its row into frmCustomers, and query an ID with
 * no match. They expect sample data with four customers.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Northwind.Tests
{
	public class CustomerTests
	{
		[Fact]
		public void PickedCustomerOpensWithItsData ()
		{
			// as NorthwindMDIMain.miFCustomers_Click joins the two forms
			frmCustomerList frmList = new frmCustomerList ();
			frmList.Show ();
			ListBox lbCustomers = (ListBox)frmList.Controls [0];
			Assert.Equal (4, lbCustomers.Items.Count);
			// Index 1 is the second customer by CompanyName, which the test expects to be ANATR.
			lbCustomers.SelectedIndex = 1;

			frmCustomers frmCustomers = new frmCustomers ();
			frmCustomers.Initialize (new NorthwindDataAccess ().RetrieveCustomer ((string)frmList.SelectedCustomerID));
			Assert.Equal ("Ana Trujillo Emparedados y helados", frmCustomers.Text);
			DataRow customer = ((DataTable)((DataGrid)frmCustomers.Controls [0]).DataSource).Rows [0];
			Assert.Equal ("ANATR", customer ["CustomerID"]);
			frmList.Close ();
		}

		[Fact]
		public void UnknownCustomerGivesEmptyTable ()
		{
			// An unknown ID still returns the named table, only with no rows.
			Assert.Empty (new NorthwindDataAccess ().RetrieveCustomer ("NONE").Tables ["Customers"].Rows);
		}
	}
}

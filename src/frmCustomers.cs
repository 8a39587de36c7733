/*
 * Shows one customer's row in a grid and titles the window with its company name, once the caller
 * passes in a DataSet like the one RetrieveCustomer returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Shows one customer's data.
	/// </summary>
	public class frmCustomers : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgCustomer;

		public frmCustomers ()
		{
			InitializeComponent ();
		}

		public void Initialize (DataSet dsCustomer)
		{
			DataTable customer = dsCustomer.Tables ["Customers"];
			dgCustomer.DataSource = customer;
			// This expects at least one row. With an empty Customers table, as RetrieveCustomer
			// gives for an unknown ID, Rows [0] throws.
			this.Text = (string)customer.Rows [0]["CompanyName"];
		}

		private void InitializeComponent ()
		{
			this.dgCustomer = new System.Windows.Forms.DataGrid ();
			this.dgCustomer.DataMember = "";
			this.dgCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgCustomer.Name = "dgCustomer";
			this.ClientSize = new System.Drawing.Size (560, 120);
			this.Controls.Add (this.dgCustomer);
			this.Name = "frmCustomers";
			this.Text = "Customer";
		}
	}
}

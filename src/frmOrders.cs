/*
 * Loads every order once in the constructor and shows the Orders table, ordered by OrderID, in a
 * grid that fills the form.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Lists the orders.
	/// </summary>
	public class frmOrders : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgOrders;

		public frmOrders ()
		{
			InitializeComponent ();
			// "Orders" is the table name RetrieveOrders gives to Retrieve.
			dgOrders.DataSource = new NorthwindDataAccess ().RetrieveOrders ().Tables ["Orders"];
		}

		private void InitializeComponent ()
		{
			this.dgOrders = new System.Windows.Forms.DataGrid ();
			this.dgOrders.DataMember = "";
			this.dgOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgOrders.Name = "dgOrders";
			this.ClientSize = new System.Drawing.Size (560, 240);
			this.Controls.Add (this.dgOrders);
			this.Name = "frmOrders";
			this.Text = "Orders";
		}
	}
}

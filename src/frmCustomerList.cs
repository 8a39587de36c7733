/*
 * A modal picker that binds a list box to the Customers table from RetrieveCustomers. It shows
 * CompanyName while keeping CustomerID as each item's value. After it closes, a caller reads
 * SelectedCustomerID and can pass it to RetrieveCustomer, as CustomerTests does when feeding
 * frmCustomers.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Lets the user pick a customer from the list.
	/// </summary>
	public class frmCustomerList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lbCustomers;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmCustomerList ()
		{
			InitializeComponent ();
			// These names must match the two columns RetrieveCustomers selects. That query orders
			// rows by CompanyName, so the list appears alphabetical.
			lbCustomers.DisplayMember = "CompanyName";
			lbCustomers.ValueMember = "CustomerID";
			lbCustomers.DataSource = new NorthwindDataAccess ().RetrieveCustomers ().Tables ["Customers"];
		}

		/// <summary>
		/// The CustomerID of the customer picked; the caller casts it.
		/// </summary>
		public object SelectedCustomerID
		{
			// This is the CustomerID column of the selected row, or null when nothing is selected;
			// CustomerTests casts it to string.
			get { return lbCustomers.SelectedValue; }
		}

		private void InitializeComponent ()
		{
			this.lbCustomers = new System.Windows.Forms.ListBox ();
			this.btnOK = new System.Windows.Forms.Button ();
			this.btnCancel = new System.Windows.Forms.Button ();
			this.lbCustomers.Location = new System.Drawing.Point (8, 8);
			this.lbCustomers.Name = "lbCustomers";
			this.lbCustomers.Size = new System.Drawing.Size (276, 199);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point (128, 216);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point (208, 216);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size (292, 248);
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.lbCustomers,
																		   this.btnOK,
																		   this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmCustomerList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Customers";
		}
	}
}

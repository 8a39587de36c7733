/*
 * Loads every product once when constructed and binds the Products table, ordered by ProductID, to
 * a grid that fills the form.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Lists the products.
	/// </summary>
	public class frmProducts : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgProducts;

		public frmProducts ()
		{
			InitializeComponent ();
			// "Products" must match the table name RetrieveProducts passes to Retrieve.
			dgProducts.DataSource = new NorthwindDataAccess ().RetrieveProducts ().Tables ["Products"];
		}

		private void InitializeComponent ()
		{
			this.dgProducts = new System.Windows.Forms.DataGrid ();
			this.dgProducts.DataMember = "";
			this.dgProducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgProducts.Name = "dgProducts";
			this.ClientSize = new System.Drawing.Size (560, 240);
			this.Controls.Add (this.dgProducts);
			this.Name = "frmProducts";
			this.Text = "Products";
		}
	}
}

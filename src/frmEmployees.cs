/*
 * Queries every employee once in the constructor and binds the Employees table, ordered by
 * EmployeeID, to a grid that fills the form. Nothing re-queries while the form stays open.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Lists the employees.
	/// </summary>
	public class frmEmployees : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgEmployees;

		public frmEmployees ()
		{
			InitializeComponent ();
			// "Employees" is the table name RetrieveEmployees hands to Retrieve.
			dgEmployees.DataSource = new NorthwindDataAccess ().RetrieveEmployees ().Tables ["Employees"];
		}

		private void InitializeComponent ()
		{
			this.dgEmployees = new System.Windows.Forms.DataGrid ();
			this.dgEmployees.DataMember = "";
			this.dgEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgEmployees.Name = "dgEmployees";
			this.ClientSize = new System.Drawing.Size (560, 240);
			this.Controls.Add (this.dgEmployees);
			this.Name = "frmEmployees";
			this.Text = "Employees";
		}
	}
}

/*
 * Binds a grid that fills the form to the one-row Dashboard table of four counts. The query runs
 * once in the constructor, so the numbers stay as they were when the form opened.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// The counts of the NorthWind database, shown when the program starts.
	/// </summary>
	public class frmDashboard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgDashboard;

		public frmDashboard ()
		{
			InitializeComponent ();
			// The name "Dashboard" must match the table name RetrieveDashboard passes to Retrieve.
			dgDashboard.DataSource = new NorthwindDataAccess ().RetrieveDashboard ().Tables ["Dashboard"];
		}

		private void InitializeComponent ()
		{
			this.dgDashboard = new System.Windows.Forms.DataGrid ();
			this.dgDashboard.DataMember = "";
			this.dgDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClientSize = new System.Drawing.Size (420, 120);
			this.Controls.Add (this.dgDashboard);
			this.Name = "frmDashboard";
			this.Text = "Dashboard";
		}
	}
}

/*
 * Shows the Region table, ordered by RegionID, in a grid that fills the form. The rows are read
 * once when the form is constructed.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Shows the regions in a dialog.
	/// </summary>
	public class frmRegionView : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgRegions;

		public frmRegionView ()
		{
			InitializeComponent ();
			// "Region" is the table name RetrieveRegions hands to Retrieve, the same one frmRegion
			// uses.
			dgRegions.DataSource = new NorthwindDataAccess ().RetrieveRegions ().Tables ["Region"];
		}

		private void InitializeComponent ()
		{
			this.dgRegions = new System.Windows.Forms.DataGrid ();
			this.dgRegions.DataMember = "";
			this.dgRegions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgRegions.Name = "dgRegions";
			this.ClientSize = new System.Drawing.Size (300, 160);
			this.Controls.Add (this.dgRegions);
			this.Name = "frmRegionView";
			this.Text = "Region View";
		}
	}
}

/*
 * A modal dialog in which the user picks one region from a drop-down filled from the Region table
 * in the constructor. After it closes with OK, the caller reads RegionChoice, which gives the
 * shown description rather than an ID.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Lets the user choose a region.
	/// </summary>
	public class frmRegion : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox cbRegion;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmRegion ()
		{
			InitializeComponent ();
			// No ValueMember is set, so only the description text comes out of this dialog.
			cbRegion.DisplayMember = "RegionDescription";
			cbRegion.DataSource = new NorthwindDataAccess ().RetrieveRegions ().Tables ["Region"];
		}

		/// <summary>
		/// The description of the region chosen.
		/// </summary>
		public string RegionChoice
		{
			// For a DropDownList combo, Text is the display text of the selected item. Once rows
			// are bound, the first region is shown until the user picks another; an empty Region
			// table leaves Text empty.
			get { return cbRegion.Text; }
		}

		private void InitializeComponent ()
		{
			this.cbRegion = new System.Windows.Forms.ComboBox ();
			this.btnOK = new System.Windows.Forms.Button ();
			this.btnCancel = new System.Windows.Forms.Button ();
			// DropDownList blocks free typing, so Text can only be a bound description or empty.
			this.cbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRegion.Location = new System.Drawing.Point (8, 8);
			this.cbRegion.Name = "cbRegion";
			this.cbRegion.Size = new System.Drawing.Size (232, 21);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point (84, 40);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point (164, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size (248, 72);
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.cbRegion,
																		   this.btnOK,
																		   this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmRegion";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Choose Region";
		}
	}
}

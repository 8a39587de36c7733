/*
 * Each of the four buttons opens one standard dialog, and the single label reflects what was
 * accepted: the file path for Open and Save As, the text color for Color, and the font for Font.
 * Every handler builds a new dialog per click and touches the label only when the dialog returns
 * OK, so cancelling keeps the previous result. The label therefore shows a mix of whatever choices
 * were last accepted.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Shows the common dialogs and what was chosen in them.
	/// </summary>
	public class frmCommonDialogs : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnSaveAs;
		private System.Windows.Forms.Button btnColor;
		private System.Windows.Forms.Button btnFont;
		private System.Windows.Forms.Label lblResult;

		public frmCommonDialogs ()
		{
			InitializeComponent ();
		}

		private void InitializeComponent ()
		{
			this.btnOpen = new System.Windows.Forms.Button ();
			this.btnSaveAs = new System.Windows.Forms.Button ();
			this.btnColor = new System.Windows.Forms.Button ();
			this.btnFont = new System.Windows.Forms.Button ();
			this.lblResult = new System.Windows.Forms.Label ();
			this.btnOpen.Location = new System.Drawing.Point (8, 8);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Text = "Open...";
			this.btnOpen.Click += new System.EventHandler (this.btnOpen_Click);
			this.btnSaveAs.Location = new System.Drawing.Point (88, 8);
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Text = "Save As...";
			this.btnSaveAs.Click += new System.EventHandler (this.btnSaveAs_Click);
			this.btnColor.Location = new System.Drawing.Point (168, 8);
			this.btnColor.Name = "btnColor";
			this.btnColor.Text = "Color...";
			this.btnColor.Click += new System.EventHandler (this.btnColor_Click);
			this.btnFont.Location = new System.Drawing.Point (248, 8);
			this.btnFont.Name = "btnFont";
			this.btnFont.Text = "Font...";
			this.btnFont.Click += new System.EventHandler (this.btnFont_Click);
			this.lblResult.Location = new System.Drawing.Point (8, 44);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size (316, 60);
			// The placeholder stays until Open or Save As succeeds, because Color and Font change
			// only how the existing text looks.
			this.lblResult.Text = "No file chosen";
			this.ClientSize = new System.Drawing.Size (332, 112);
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.btnOpen,
																		   this.btnSaveAs,
																		   this.btnColor,
																		   this.btnFont,
																		   this.lblResult});
			this.Name = "frmCommonDialogs";
			this.Text = "Common Dialogs";
		}

		private void btnOpen_Click (object sender, System.EventArgs e)
		{
			// Each click builds a fresh dialog, so nothing set on an earlier one carries over.
			OpenFileDialog dlgOpen = new OpenFileDialog ();
			if (DialogResult.OK == dlgOpen.ShowDialog ())
				lblResult.Text = dlgOpen.FileName;
		}

		private void btnSaveAs_Click (object sender, System.EventArgs e)
		{
			SaveFileDialog dlgSave = new SaveFileDialog ();
			// The dialog only returns a name; nothing is written to the file.
			if (DialogResult.OK == dlgSave.ShowDialog ())
				lblResult.Text = dlgSave.FileName;
		}

		private void btnColor_Click (object sender, System.EventArgs e)
		{
			ColorDialog dlgColor = new ColorDialog ();
			// This changes ForeColor, not Text, so a path already shown stays and takes the new
			// color.
			if (DialogResult.OK == dlgColor.ShowDialog ())
				lblResult.ForeColor = dlgColor.Color;
		}

		private void btnFont_Click (object sender, System.EventArgs e)
		{
			FontDialog dlgFont = new FontDialog ();
			// The new font applies to whatever text the label already holds.
			if (DialogResult.OK == dlgFont.ShowDialog ())
				lblResult.Font = dlgFont.Font;
		}
	}
}

/*
 * A fixed-size About dialog that fills its label with the program name and
 * Application.ProductVersion once the controls exist. The OK button both carries DialogResult.OK
 * and is the AcceptButton, so clicking it or pressing Enter closes a modal ShowDialog with OK.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Names the program and its version.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAbout;
		private System.Windows.Forms.Button btnOK;

		public frmAbout ()
		{
			InitializeComponent ();
			// This must come after InitializeComponent, which creates lblAbout; the newline puts
			// the version on its own line.
			lblAbout.Text = "Northwind Orders\nVersion " + Application.ProductVersion;
		}

		private void InitializeComponent ()
		{
			this.lblAbout = new System.Windows.Forms.Label ();
			this.btnOK = new System.Windows.Forms.Button ();
			this.lblAbout.Location = new System.Drawing.Point (16, 16);
			this.lblAbout.Name = "lblAbout";
			this.lblAbout.Size = new System.Drawing.Size (260, 40);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point (200, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size (292, 96);
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.lblAbout,
																		   this.btnOK});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Northwind Orders";
		}
	}
}

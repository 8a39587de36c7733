/*
 * Builds five numbered buttons in a loop and routes every Click to one handler. The handler finds
 * the sender's position in btnArray to report which button was pressed.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// Buttons created as an array share one Click handler.
	/// </summary>
	public class frmTricksWithArrays : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button[] btnArray;
		private System.Windows.Forms.Label lblResult;

		public frmTricksWithArrays ()
		{
			InitializeComponent ();
		}

		private void InitializeComponent ()
		{
			this.lblResult = new System.Windows.Forms.Label ();
			this.lblResult.Location = new System.Drawing.Point (8, 48);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size (200, 23);
			// Because the label is added first, it is Controls [0], and the buttons follow at
			// indices 1 to 5, as ArrayButtonReportsItsNumber expects.
			this.Controls.Add (this.lblResult);
			// the buttons are made in a loop, so they live in one array
			this.btnArray = new System.Windows.Forms.Button[5];
			for (int i = 0; i < btnArray.Length; i++)
			{
				this.btnArray [i] = new System.Windows.Forms.Button ();
				// Each button is 48 wide on 56-pixel steps, leaving 8 pixels between them: x = 8,
				// 64, 120, 176, 232.
				this.btnArray [i].Location = new System.Drawing.Point (8 + i * 56, 12);
				this.btnArray [i].Size = new System.Drawing.Size (48, 23);
				this.btnArray [i].Text = (i + 1).ToString ();
				this.btnArray [i].Click += new System.EventHandler (this.btnArray_Click);
				this.Controls.Add (this.btnArray [i]);
			}
			this.ClientSize = new System.Drawing.Size (292, 80);
			this.Name = "frmTricksWithArrays";
			this.Text = "Tricks with Arrays";
		}

		private void btnArray_Click (object sender, System.EventArgs e)
		{
			// IndexOf is zero-based, so the third button, at index 2, reports "Button 3 clicked".
			lblResult.Text = "Button " + (Array.IndexOf (btnArray, sender) + 1) + " clicked";
		}
	}
}

/*
 * Keeps a track bar, a numeric up-down and a progress bar on one value; moving either input sets
 * the other input and the progress bar. The two ValueChanged handlers trigger each other, but the
 * chain ends because setting a control to the value it already holds raises no further
 * ValueChanged.
 */
using System;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// A TrackBar, a NumericUpDown and a ProgressBar kept in step.
	/// </summary>
	public class frmEvenMoreControls : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TrackBar tbValue;
		private System.Windows.Forms.NumericUpDown nudValue;
		private System.Windows.Forms.ProgressBar pbValue;

		public frmEvenMoreControls ()
		{
			InitializeComponent ();
		}

		private void InitializeComponent ()
		{
			this.tbValue = new System.Windows.Forms.TrackBar ();
			this.nudValue = new System.Windows.Forms.NumericUpDown ();
			this.pbValue = new System.Windows.Forms.ProgressBar ();
			this.tbValue.Location = new System.Drawing.Point (8, 8);
			// All three controls share the range 0 to 100. Maximum is set here, and the up-down
			// and progress bar keep their defaults of 0 to 100.
			this.tbValue.Maximum = 100;
			this.tbValue.Name = "tbValue";
			this.tbValue.Size = new System.Drawing.Size (276, 45);
			this.tbValue.TickFrequency = 10;
			this.tbValue.ValueChanged += new System.EventHandler (this.tbValue_ValueChanged);
			this.nudValue.Location = new System.Drawing.Point (8, 60);
			this.nudValue.Name = "nudValue";
			this.nudValue.ValueChanged += new System.EventHandler (this.nudValue_ValueChanged);
			this.pbValue.Location = new System.Drawing.Point (8, 92);
			this.pbValue.Name = "pbValue";
			this.pbValue.Size = new System.Drawing.Size (276, 23);
			this.ClientSize = new System.Drawing.Size (292, 124);
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.tbValue,
																		   this.nudValue,
																		   this.pbValue});
			this.Name = "frmEvenMoreControls";
			this.Text = "Even More Controls";
		}

		private void tbValue_ValueChanged (object sender, System.EventArgs e)
		{
			nudValue.Value = tbValue.Value;
			pbValue.Value = tbValue.Value;
		}

		private void nudValue_ValueChanged (object sender, System.EventArgs e)
		{
			// Entering 75 sets the track bar to 75. Its handler then sets the up-down to 75 again,
			// which changes nothing and ends the chain.
			tbValue.Value = (int)nudValue.Value;
			pbValue.Value = (int)nudValue.Value;
		}
	}
}

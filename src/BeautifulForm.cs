/*
 * Paints the form's client area with a vertical gradient from navy at the top to light sky blue at
 * the bottom, and lays a bold white label over it. The label's transparent back color lets the
 * gradient painted in OnPaintBackground show through behind its text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// A form painted with a vertical gradient behind a transparent label.
	/// </summary>
	public class BeautifulForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblBeautiful;

		public BeautifulForm ()
		{
			InitializeComponent ();
		}

		private void InitializeComponent ()
		{
			this.lblBeautiful = new System.Windows.Forms.Label ();
			this.lblBeautiful.BackColor = System.Drawing.Color.Transparent;
			this.lblBeautiful.Font = new System.Drawing.Font ("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lblBeautiful.ForeColor = System.Drawing.Color.White;
			this.lblBeautiful.Location = new System.Drawing.Point (16, 16);
			this.lblBeautiful.Name = "lblBeautiful";
			this.lblBeautiful.Size = new System.Drawing.Size (260, 32);
			this.lblBeautiful.Text = "A Beautiful Form";
			this.ClientSize = new System.Drawing.Size (292, 200);
			this.Controls.Add (this.lblBeautiful);
			this.Name = "BeautifulForm";
			this.Text = "Beautiful Form";
		}

		/// <summary>
		/// Overriding this replaces the default solid fill. One brush spans the whole
		/// ClientRectangle, so the colors run from the top edge to the bottom edge, and the brush
		/// is disposed after each paint.
		/// </summary>
		protected override void OnPaintBackground (PaintEventArgs e)
		{
			// fill the client area from top to bottom
			using (LinearGradientBrush brush = new LinearGradientBrush (this.ClientRectangle, Color.Navy, Color.LightSkyBlue, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle (brush, this.ClientRectangle);
			}
		}
	}
}

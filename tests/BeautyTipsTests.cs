/*
 * xUnit checks on the demo forms that reach controls by their position in Controls, so they depend
 * on the order in which each InitializeComponent adds them. They cover the value controls kept in
 * step, the button array's shared handler, the gradient background and the version in the About
 * label.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Northwind.Tests
{
	public class BeautyTipsTests
	{
		[Fact]
		public void EvenMoreControlsStayInStep ()
		{
			frmEvenMoreControls frmMoreControls = new frmEvenMoreControls ();
			TrackBar tbValue = (TrackBar)frmMoreControls.Controls [0];
			NumericUpDown nudValue = (NumericUpDown)frmMoreControls.Controls [1];
			ProgressBar pbValue = (ProgressBar)frmMoreControls.Controls [2];
			tbValue.Value = 30;
			Assert.Equal (30, nudValue.Value);
			Assert.Equal (30, pbValue.Value);
			nudValue.Value = 75;
			Assert.Equal (75, tbValue.Value);
			Assert.Equal (75, pbValue.Value);
		}

		[Fact]
		public void ArrayButtonReportsItsNumber ()
		{
			frmTricksWithArrays frmArrays = new frmTricksWithArrays ();
			// PerformClick only acts on a button that can be selected, which requires the form to
			// be shown.
			frmArrays.Show ();
			((Button)frmArrays.Controls [3]).PerformClick ();
			Assert.Equal ("Button 3 clicked", frmArrays.Controls [0].Text);
			frmArrays.Close ();
		}

		[Fact]
		public void BeautifulFormIsAGradient ()
		{
			BeautifulForm frmBeaut = new BeautifulForm ();
			frmBeaut.Show ();
			// The label ends at x = 276, so x = 292 - 8 = 284 lies to its right and samples the
			// background alone.
			Bitmap bitmap = new Bitmap (frmBeaut.ClientSize.Width, frmBeaut.ClientSize.Height);
			frmBeaut.DrawToBitmap (bitmap, new Rectangle (0, 0, bitmap.Width, bitmap.Height));
			// right of the label, near the top and at the bottom
			Assert.NotEqual (bitmap.GetPixel (bitmap.Width - 8, bitmap.Height / 3), bitmap.GetPixel (bitmap.Width - 8, bitmap.Height - 8));
			frmBeaut.Close ();
		}

		[Fact]
		public void AboutShowsTheVersion ()
		{
			// The label at Controls [0] gets its text in the frmAbout constructor, so the form
			// needs no Show.
			Assert.Contains (Application.ProductVersion, new frmAbout ().Controls [0].Text);
		}
	}
}

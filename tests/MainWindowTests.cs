/*
 * Tests the MDI main window: once shown, it opens a dashboard child and builds a configured menu.
 * Bounds set before one window closes are applied to the next window opened. Parallel test runs
 * are turned off for the whole assembly because these windows share state that outlives each
 * instance.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Northwind.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void StartShowsDashboardAndConfiguredMenu ()
		{
			NorthwindMDIMain main = new NorthwindMDIMain ();
			main.Show ();
			try
			{
				frmDashboard dashboard = (frmDashboard)System.Array.Find (main.MdiChildren, f => f is frmDashboard);
				DataRow counts = ((DataTable)((DataGrid)dashboard.Controls [0]).DataSource).Rows [0];
				// The counts are Int64 values, so the expected array uses long literals. Boxed
				// ints would not compare equal.
				Assert.Equal (new object[] { 4L, 3L, 3L, 1L }, counts.ItemArray);
				// Selects the fourth item of the eighth submenu under the first top-level menu.
				Assert.Equal ("Tricks with Arrays", main.Menu.MenuItems [0].MenuItems [7].MenuItems [3].Text);
			}
			finally
			{
				main.Close ();
			}
		}

		[Fact]
		public void ClosedWindowBoundsAreRestored ()
		{
			NorthwindMDIMain first = new NorthwindMDIMain ();
			first.Show ();
			first.Bounds = new Rectangle (37, 41, 640, 480);
			first.Close ();

			NorthwindMDIMain second = new NorthwindMDIMain ();
			second.Show ();
			try
			{
				// The new window takes the bounds left by the first window when it closed.
				Assert.Equal (new Rectangle (37, 41, 640, 480), second.Bounds);
			}
			finally
			{
				second.Close ();
			}
		}
	}
}

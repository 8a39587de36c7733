/*
 * Checks that each list form binds its first control, a grid, to a table with the expected row
 * count and a known value in its first row. Also checks that picking a region in the combo box
 * updates RegionChoice.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Northwind.Tests
{
	public class ListFormTests
	{
		[Fact]
		public void GridFormsShowTheirTables ()
		{
			// form, rows, a value of its first row
			object[][] cases = {
				new object[] { new frmEmployees (), 3, "Davolio" },
				new object[] { new frmOrders (), 3, "ALFKI" },
				new object[] { new frmProducts (), 3, "Chai" },
				new object[] { new frmRegionView (), 4, "Eastern" }};
			foreach (object[] c in cases)
			{
				// The casts assume the form's first control is a DataGrid whose DataSource is a
				// DataTable. Any other layout throws and fails the test.
				DataTable table = (DataTable)((DataGrid)((Form)c [0]).Controls [0]).DataSource;
				Assert.Equal (c [1], table.Rows.Count);
				// Contains searches every column of the first row, so column order does not
				// matter.
				Assert.Contains (c [2], table.Rows [0].ItemArray);
			}
		}

		[Fact]
		public void RegionChoiceFollowsThePick ()
		{
			frmRegion frmRegionChosen = new frmRegion ();
			frmRegionChosen.Show ();
			ComboBox cbRegion = (ComboBox)frmRegionChosen.Controls [0];
			// Index 1 should give Western and index 3 Southern, following the order in which the
			// form fills the combo box.
			cbRegion.SelectedIndex = 1;
			Assert.Equal ("Western", frmRegionChosen.RegionChoice);
			cbRegion.SelectedIndex = 3;
			Assert.Equal ("Southern", frmRegionChosen.RegionChoice);
			frmRegionChosen.Close ();
		}
	}
}

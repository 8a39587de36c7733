/*
 * Drives the import wizard by clicking Next at Controls [3] and checking the label and text box at
 * Controls [0] and [1]. One test imports two lines and deletes them again in finally; the other
 * checks that a failed read leaves the wizard on its step.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Northwind.Tests
{
	public class ImportWizardTests
	{
		[Fact]
		public void NextThroughEveryStepImportsTheFile ()
		{
			string file = Path.GetTempFileName ();
			// The second line has a comma inside the company name, which tests the two-part split.
			File.WriteAllLines (file, new string[] { "ZZIM1,First Import", "ZZIM2,Second, Import" });
			try
			{
				frmFileImportWizard frmWizard = new frmFileImportWizard ();
				frmWizard.Show ();
				Button btnNext = (Button)frmWizard.Controls [3];
				btnNext.PerformClick ();
				// After the first click, the text box is visible and holds the path that Step2
				// reads.
				frmWizard.Controls [1].Text = file;
				btnNext.PerformClick ();
				btnNext.PerformClick ();
				Assert.Equal ("Finish", btnNext.Text);
				btnNext.PerformClick ();
				Assert.Equal (DialogResult.OK, frmWizard.DialogResult);

				NorthwindDataAccess dataAccess = new NorthwindDataAccess ();
				Assert.Equal ("First Import", dataAccess.RetrieveCustomer ("ZZIM1").Tables ["Customers"].Rows [0]["CompanyName"]);
				Assert.Equal ("Second, Import", dataAccess.RetrieveCustomer ("ZZIM2").Tables ["Customers"].Rows [0]["CompanyName"]);
			}
			finally
			{
				File.Delete (file);
				using (NpgsqlConnection conn = new NpgsqlConnection ("Server=/var/run/postgresql;Database=NorthWind"))
				{
					conn.Open ();
					new NpgsqlCommand ("DELETE FROM Customers WHERE CustomerID LIKE 'ZZIM%'", conn).ExecuteNonQuery ();
				}
			}
		}

		[Fact]
		public void UnreadableFileStaysAtStep1 ()
		{
			frmFileImportWizard frmWizard = new frmFileImportWizard ();
			frmWizard.Show ();
			Button btnNext = (Button)frmWizard.Controls [3];
			btnNext.PerformClick ();
			string step1 = frmWizard.Controls [0].Text;
			// The box is still empty, and reading an empty path throws an ArgumentException, so
			// neither the label nor nextStep moves.
			Assert.ThrowsAny<ArgumentException> (() => btnNext.PerformClick ());
			Assert.Equal (step1, frmWizard.Controls [0].Text);
			Assert.False (((TextBox)frmWizard.Controls [1]).ReadOnly);
			frmWizard.Close ();
		}
	}
}

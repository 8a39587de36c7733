namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmFileImportWizard : System.Windows.Forms.Form
	{
	}
}

namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmRegionView : System.Windows.Forms.Form
	{
	}
}

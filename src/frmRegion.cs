namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmRegion : System.Windows.Forms.Form
	{
		public string RegionChoice { get { return null; } }
	}
}

namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class frmEvenMoreControls : System.Windows.Forms.Form
	{
	}
}

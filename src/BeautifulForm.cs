namespace Northwind
{
	/// <summary>
	/// Written by its own issue.
	/// </summary>
	public class BeautifulForm : System.Windows.Forms.Form
	{
	}
}

using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Northwind
{
	/// <summary>
	/// Starts the program and reports its errors.
	/// </summary>
	public class MainClass
	{
		[STAThread]
		static void Main ()
		{
			// handlers without a try/catch report through this
			Application.ThreadException += new ThreadExceptionEventHandler (MainUIThreadExceptionHandler);
			Application.Run (new NorthwindMDIMain ());
		}

		public static void MainUIThreadExceptionHandler (object sender, ThreadExceptionEventArgs e)
		{
			MainUIThreadExceptionHandler (e.Exception);
		}

		public static void MainUIThreadExceptionHandler (Exception exc)
		{
			MessageBox.Show (exc.Message, "Northwind Orders", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void WriteInstalledVersion ()
		{
			// the executing assembly, since Application.ProductVersion names InstallUtil while it runs
			RegistryKey key = Registry.CurrentUser.CreateSubKey (@"Software\Northwind");
			key.SetValue ("InstalledVersion", Assembly.GetExecutingAssembly ().GetName ().Version.ToString ());
			key.Close ();
		}
	}
}

/*
 * Runs ProjectInstaller in-process with a context carrying ServerName, then checks the config file
 * next to the assembly and the current user's registry. Each test saves the config text first and
 * writes it back in finally, so a failing run leaves the file as it was.
 */
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Northwind.Tests
{
	public class InstallerTests
	{
		/// <summary>
		/// The path is the assembly that defines ProjectInstaller plus ".config".
		/// </summary>
		private static readonly string configFile = typeof (ProjectInstaller).Assembly.Location + ".config";

		private static void Install (string serverName)
		{
			// as examples/Install.cs hands the installer its context
			ProjectInstaller installer = new ProjectInstaller ();
			installer.Context = new InstallContext ();
			installer.Context.Parameters ["ServerName"] = serverName;
			installer.Install (new Hashtable ());
		}

		[Fact]
		public void InstallWritesServerNameAndVersion ()
		{
			string config = File.ReadAllText (configFile);
			try
			{
				// Deleting the key first makes the later read prove that Install wrote it; passing
				// false means a missing key does not throw.
				Registry.CurrentUser.DeleteSubKey (@"Software\Northwind", false);
				Install ("DBHOST");
				Assert.Contains ("value=\"Server=DBHOST;Database=NorthWind;Integrated Security=True\"", File.ReadAllText (configFile));
				RegistryKey key = Registry.CurrentUser.OpenSubKey (@"Software\Northwind");
				Assert.Equal (typeof (ProjectInstaller).Assembly.GetName ().Version.ToString (), key.GetValue ("InstalledVersion"));
			}
			finally
			{
				File.WriteAllText (configFile, config);
			}
		}

		[Fact]
		public void InstallFailsAndLeavesConfig ()
		{
			string config = File.ReadAllText (configFile);
			try
			{
				// Both an empty and a null ServerName must fail with this message and leave the
				// config file unchanged.
				Assert.Equal ("ServerName not specified", Assert.Throws<InstallException> (() => Install ("")).Message);
				Assert.Equal (config, File.ReadAllText (configFile));
				Assert.Equal ("ServerName not specified", Assert.Throws<InstallException> (() => Install (null)).Message);
				Assert.Equal (config, File.ReadAllText (configFile));

				// With the ConnectionString key renamed, Install is expected to throw.
				File.WriteAllText (configFile, config.Replace ("key=\"ConnectionString\"", "key=\"Other\""));
				Assert.Throws<InstallException> (() => Install ("DBHOST"));
			}
			finally
			{
				File.WriteAllText (configFile, config);
			}
		}
	}
}

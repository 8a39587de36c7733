// Does InstallUtil's part for ProjectInstaller, as `InstallUtil /ServerName=NAME Northwind.exe` does on
// Windows: Mono's installutil gives an installer no Context and lower-cases its parameter values.
using System.Collections;
using System.Configuration.Install;

class Install
{
	static void Main (string[] args)
	{
		Northwind.ProjectInstaller installer = new Northwind.ProjectInstaller ();
		installer.Context = new InstallContext ();
		if (args.Length > 0)
			installer.Context.Parameters ["ServerName"] = args [0].Substring ("/ServerName=".Length);
		installer.Install (new Hashtable ());
	}
}

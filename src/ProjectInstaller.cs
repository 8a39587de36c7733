using System;
using System.ComponentModel;
using System.Configuration.Install;

namespace Northwind
{

    /// <summary>
    /// Summary description for ProjectInstaller.
    /// </summary>
    [RunInstaller (true)]
    public class ProjectInstaller : Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ProjectInstaller ()
        {
            // This call is required by the Designer.
            InitializeComponent ();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose ();
                }
            }
            base.Dispose (disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            components = new System.ComponentModel.Container ();
        }
        #endregion

        private void UpdateConfigFile (String ServerName)
        {
            // validate input
            if (String.IsNullOrEmpty (ServerName))
            {
                // A missing or empty ServerName stops the install with InstallException before the config
                // file is touched.
                throw new InstallException ("ServerName not specified");
            }

            // locate the config file
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly ();
            // The config file sits next to the executing assembly, named after it, e.g.
            // Northwind.exe plus ".config".
            System.IO.FileInfo file = new System.IO.FileInfo (assy.Location + ".config");

            // verify config file exist
            if (!file.Exists)
            {
                throw new InstallException ("Missing config file");
            }

            // load the file into an XML document object
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument ();
            // The document is only saved after a ConnectionString entry is found, so on failure
            // the file stays unchanged.
            doc.Load (file.FullName);

            // search for the ConnectionString section
            // update the value with the given ServerName
            bool bFound = false;
            foreach(System.Xml.XmlNode elem in doc["configuration"]["appSettings"])
            {
                // Every matching add element is rewritten, not just the first. For ServerName
                // "DBHOST" the value becomes "Server=DBHOST;Database=NorthWind;Integrated
                // Security=True".
                if ("add" == elem.Name && "ConnectionString" == elem.Attributes.GetNamedItem("key").Value)
                {
                    elem.Attributes.GetNamedItem("value").Value = String.Format ("Server={0};Database=NorthWind;Integrated Security=True", ServerName);
                    bFound = true;
                }
            }

            // throw exception if section not found
            if (!bFound)
            {
                throw new InstallException ("Config file did not contain a ConnectionString setting");
            }

            // save the updated config file
            doc.Save (file.FullName);
        }

        public override void Install (System.Collections.IDictionary stateSaver)
        {
            // base.Install runs first. ServerName comes from the installer context parameters,
            // such as a /ServerName= argument.
            base.Install (stateSaver);

            // modify the config file to include the misc servername
            UpdateConfigFile (Context.Parameters ["ServerName"]);

            // record the version to notify the user of new versions
            MainClass.WriteInstalledVersion ();
        }
    }
}

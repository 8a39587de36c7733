/*
 * Main MDI window of the Northwind application; its File, Window and Help menus open list and
 * detail forms either as MDI children inside this window or as modal dialogs. On Load it shows a
 * dashboard child, applies the DisplayBeautyTipsSection configuration to the Beauty Tips submenu,
 * and restores the window's size and location from isolated storage. On Closed it writes them back
 * to the same store in the same order. Exceptions raised in the guarded handlers are passed to
 * MainClass.MainUIThreadExceptionHandler instead of leaving the event.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.IO.IsolatedStorage;

namespace Northwind
{
	/// <summary>
	/// Summary description for NorthwindMDIMain.
	/// </summary>
	public class NorthwindMDIMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuItem miFSeparator;
		private System.Windows.Forms.MenuItem miFile;
		private System.Windows.Forms.MenuItem miFCustomers;
		private System.Windows.Forms.MenuItem miFEmployees;
		private System.Windows.Forms.MenuItem miFOrders;
		private System.Windows.Forms.MenuItem miFProducts;
		private System.Windows.Forms.MenuItem miFExit;
		private System.Windows.Forms.MenuItem miWindow;
		private System.Windows.Forms.MenuItem miWTileVertical;
		private System.Windows.Forms.MenuItem miWTileHorizontal;
		private System.Windows.Forms.MenuItem miWCascade;
		private System.Windows.Forms.MainMenu mmMainMenu;
		private System.Windows.Forms.MenuItem miChooseRegion;
		private System.Windows.Forms.MenuItem miHelp;
		private System.Windows.Forms.MenuItem miHAbout;
		private System.Windows.Forms.MenuItem miFRegionView;
		/// <summary>
		/// Submenu whose visibility, and whose four children's text and visibility, are set at load
		/// time by ProcessCustomSection from the configuration file.
		/// </summary>
		private System.Windows.Forms.MenuItem miFBeautyTips;
		private System.Windows.Forms.MenuItem miFEvenMoreControls;
		private System.Windows.Forms.MenuItem miFImportFile;
		private System.Windows.Forms.MenuItem miFBeautifulForm;
		private System.Windows.Forms.MenuItem miFCommonDialogs;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MenuItem miFArrays;

        public NorthwindMDIMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mmMainMenu = new System.Windows.Forms.MainMenu();
			this.miFile = new System.Windows.Forms.MenuItem();
			this.miFCustomers = new System.Windows.Forms.MenuItem();
			this.miFEmployees = new System.Windows.Forms.MenuItem();
			this.miFOrders = new System.Windows.Forms.MenuItem();
			this.miFProducts = new System.Windows.Forms.MenuItem();
			this.miChooseRegion = new System.Windows.Forms.MenuItem();
			this.miFRegionView = new System.Windows.Forms.MenuItem();
			this.miFImportFile = new System.Windows.Forms.MenuItem();
			this.miFBeautyTips = new System.Windows.Forms.MenuItem();
			this.miFBeautifulForm = new System.Windows.Forms.MenuItem();
			this.miFCommonDialogs = new System.Windows.Forms.MenuItem();
			this.miFEvenMoreControls = new System.Windows.Forms.MenuItem();
			this.miFArrays = new System.Windows.Forms.MenuItem();
			this.miFSeparator = new System.Windows.Forms.MenuItem();
			this.miFExit = new System.Windows.Forms.MenuItem();
			this.miWindow = new System.Windows.Forms.MenuItem();
			this.miWTileVertical = new System.Windows.Forms.MenuItem();
			this.miWTileHorizontal = new System.Windows.Forms.MenuItem();
			this.miWCascade = new System.Windows.Forms.MenuItem();
			this.miHelp = new System.Windows.Forms.MenuItem();
			this.miHAbout = new System.Windows.Forms.MenuItem();
			// 
			// mmMainMenu
			// 
			this.mmMainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.miFile,
																					   this.miWindow,
																					   this.miHelp});
			// 
			// miFile
			// 
			this.miFile.Index = 0;
			this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miFCustomers,
																				   this.miFEmployees,
																				   this.miFOrders,
																				   this.miFProducts,
																				   this.miChooseRegion,
																				   this.miFRegionView,
																				   this.miFImportFile,
																				   this.miFBeautyTips,
																				   this.miFSeparator,
																				   this.miFExit});
			this.miFile.Text = "&File";
			// 
			// miFCustomers
			// 
			this.miFCustomers.Index = 0;
			this.miFCustomers.Text = "&Customers";
			this.miFCustomers.Click += new System.EventHandler(this.miFCustomers_Click);
			// 
			// miFEmployees
			// 
			this.miFEmployees.Index = 1;
			this.miFEmployees.Text = "&Employees";
			this.miFEmployees.Click += new System.EventHandler(this.miFEmployees_Click);
			// 
			// miFOrders
			// 
			this.miFOrders.Index = 2;
			this.miFOrders.Text = "&Orders";
			this.miFOrders.Click += new System.EventHandler(this.miFOrders_Click);
			// 
			// miFProducts
			// 
			this.miFProducts.Index = 3;
			this.miFProducts.Text = "&Products";
			this.miFProducts.Click += new System.EventHandler(this.miFProducts_Click);
			// 
			// miChooseRegion
			// 
			this.miChooseRegion.Index = 4;
			this.miChooseRegion.Text = "Choose &Region";
			this.miChooseRegion.Click += new System.EventHandler(this.miChooseRegion_Click);
			// 
			// miFRegionView
			// 
			this.miFRegionView.Index = 5;
			this.miFRegionView.Text = "Region &View";
			this.miFRegionView.Click += new System.EventHandler(this.miFRegionView_Click);
			// 
			// miFImportFile
			// 
			this.miFImportFile.Index = 6;
			this.miFImportFile.Text = "Import File";
			this.miFImportFile.Click += new System.EventHandler(this.miFImportFile_Click);
			// 
			// miFBeautyTips
			// 
			this.miFBeautyTips.Index = 7;
			this.miFBeautyTips.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.miFBeautifulForm,
																						  this.miFCommonDialogs,
																						  this.miFEvenMoreControls,
																						  this.miFArrays});
			this.miFBeautyTips.Text = "Beauty Tips";
			// 
			// miFBeautifulForm
			// 
			this.miFBeautifulForm.Index = 0;
			this.miFBeautifulForm.Text = "Beautiful Form";
			this.miFBeautifulForm.Click += new System.EventHandler(this.miFBBeautifulForm_Click);
			// 
			// miFCommonDialogs
			// 
			this.miFCommonDialogs.Index = 1;
			this.miFCommonDialogs.Text = "Common Dialogs";
			this.miFCommonDialogs.Click += new System.EventHandler(this.miFBCommonDialogs_Click);
			// 
			// miFEvenMoreControls
			// 
			this.miFEvenMoreControls.Index = 2;
			this.miFEvenMoreControls.Text = "Even More Controls";
			this.miFEvenMoreControls.Click += new System.EventHandler(this.miFEvenMoreControls_Click);
			// 
			// miFArrays
			// 
			this.miFArrays.Index = 3;
			this.miFArrays.Text = "Arrays";
			this.miFArrays.Click += new System.EventHandler(this.miFBArrays_Click);
			// 
			// miFSeparator
			// 
			this.miFSeparator.Index = 8;
			this.miFSeparator.Text = "-";
			// 
			// miFExit
			// 
			this.miFExit.Index = 9;
			this.miFExit.Text = "E&xit";
			this.miFExit.Click += new System.EventHandler(this.miFExit_Click);
			// 
			// miWindow
			// 
			this.miWindow.Index = 1;
			this.miWindow.MdiList = true;
			this.miWindow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.miWTileVertical,
																					 this.miWTileHorizontal,
																					 this.miWCascade});
			this.miWindow.Text = "&Window";
			// 
			// miWTileVertical
			// 
			this.miWTileVertical.Index = 0;
			this.miWTileVertical.Text = "Tile &Vertical";
			this.miWTileVertical.Click += new System.EventHandler(this.miWTileVertical_Click);
			// 
			// miWTileHorizontal
			// 
			this.miWTileHorizontal.Index = 1;
			this.miWTileHorizontal.Text = "Tile &Horizontal";
			this.miWTileHorizontal.Click += new System.EventHandler(this.miWTileHorizontal_Click);
			// 
			// miWCascade
			// 
			this.miWCascade.Index = 2;
			this.miWCascade.Text = "&Cascade";
			this.miWCascade.Click += new System.EventHandler(this.miWCascade_Click);
			// 
			// miHelp
			// 
			this.miHelp.Index = 2;
			this.miHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miHAbout});
			this.miHelp.Text = "&Help";
			// 
			// miHAbout
			// 
			this.miHAbout.Index = 0;
			this.miHAbout.Text = "&About";
			this.miHAbout.Click += new System.EventHandler(this.miHAbout_Click);
			// 
			// NorthwindMDIMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(599, 496);
			this.IsMdiContainer = true;
			this.Menu = this.mmMainMenu;
			this.Name = "NorthwindMDIMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Northwind Orders";
			this.Load += new System.EventHandler(this.NorthwindMDIMain_Load);
			this.Closed += new System.EventHandler(this.NorthwindMDIMain_Closed);

		}
		#endregion

		#region File Menu Events
		/// <summary>
		/// Closing the form raises Closed, which is where the window's size and location are saved.
		/// </summary>
		private void miFExit_Click(object sender, System.EventArgs e)
		{
            this.Close ();
		}

		private void miFCustomers_Click(object sender, System.EventArgs e)
		{
			// display the customer list form
			try
			{
				// open the list form
				frmCustomerList frmList = new frmCustomerList ();
				// Only an OK result from the list dialog loads a customer; any other result does
				// nothing.
				if (DialogResult.OK == frmList.ShowDialog ())
				{
					// turn on the hour glass while we retrieve customer info
					this.Cursor = Cursors.WaitCursor;

					// retrieve the customer data from the database
					frmCustomers frmCustomers = new frmCustomers ();
					// The customer record is fetched before the child is attached and shown, so a
					// failing lookup goes to the catch block without an empty window being
					// displayed.
					frmCustomers.Initialize (new NorthwindDataAccess ().RetrieveCustomer ((string)frmList.SelectedCustomerID ));
					// As an MDI child the form stays inside this window and appears in the Window
					// menu, which has MdiList set.
					frmCustomers.MdiParent = this;
					frmCustomers.Show ();
				}
			}
			catch (Exception exc)
			{
				MainClass.MainUIThreadExceptionHandler (exc);
			}
			finally
			{
                // turn off the hour glass regardless what happens
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Each click creates a new instance, so repeated clicks open several copies; unlike the
        /// customer handler there is no try/catch here.
        /// </summary>
        private void miFEmployees_Click(object sender, System.EventArgs e)
        {
			frmEmployees frmEmployees = new frmEmployees ();
			frmEmployees.MdiParent = this;
			frmEmployees.Show ();
        }

        private void miFOrders_Click(object sender, System.EventArgs e)
        {
			frmOrders frmOrders = new frmOrders ();
			frmOrders.MdiParent = this;
			frmOrders.Show ();
        }

        private void miFProducts_Click(object sender, System.EventArgs e)
        {
			frmProducts frmProducts = new frmProducts ();
			frmProducts.MdiParent = this;
			frmProducts.Show ();
        }


		#endregion


		#region Window Menu Events
		/// <summary>
		/// LayoutMdi arranges only the MDI child windows, not modal dialogs.
		/// </summary>
		private void miWTileVertical_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi (MdiLayout.TileVertical);
		}

		private void miWTileHorizontal_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi (MdiLayout.TileHorizontal);
		}

		private void miWCascade_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi (MdiLayout.Cascade);
		}
		#endregion


		#region Help Menu Events

		private void miHAbout_Click(object sender, System.EventArgs e)
		{
            frmAbout frmAbout = new frmAbout ();
            frmAbout.ShowDialog ();	
		}

		#endregion

		private void miChooseRegion_Click(object sender, System.EventArgs e)
		{
			try
			{
				// open the list form
				frmRegion frmRegionChosen = new frmRegion ();
				// The result is kept in a variable so it can be compared against both OK and
				// Cancel; any other result shows no message.
				DialogResult dlgRegion = frmRegionChosen.ShowDialog ();

				if (DialogResult.OK == dlgRegion)
				{
					MessageBox.Show (frmRegionChosen.RegionChoice + " Chosen", "Region Chosen", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else if (DialogResult.Cancel == dlgRegion)
				{
					MessageBox.Show ("Cancel Clicked", "Region Chosen", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception exc)
			{
				MainClass.MainUIThreadExceptionHandler (exc);
			}
			finally
			{
                // turn off the hour glass regardless what happens
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Region View, the Beauty Tips forms, About and Import File are shown modally and block
		/// the menu until closed.
		/// </summary>
		private void miFRegionView_Click(object sender, System.EventArgs e)
		{			
			// Region View
			frmRegionView dlgRegion = new frmRegionView ();
			dlgRegion.ShowDialog();
		}

		private void miFBBeautifulForm_Click( object sender, System.EventArgs e )
		{
			BeautifulForm frmBeaut = new BeautifulForm ();
			frmBeaut.ShowDialog ();	
		}

		private void miFEvenMoreControls_Click(object sender, System.EventArgs e)
		{
			frmEvenMoreControls frmMoreControls = new frmEvenMoreControls ();
			frmMoreControls.ShowDialog ();	
		}

		private void miFBCommonDialogs_Click(object sender, System.EventArgs e)
		{
			frmCommonDialogs frmCommonDlg = new frmCommonDialogs ();
			frmCommonDlg.ShowDialog ();	
		}

		private void miFBArrays_Click(object sender, System.EventArgs e)
		{
			frmTricksWithArrays frmArrays = new frmTricksWithArrays ();
			frmArrays.ShowDialog ();	
		}

        private void miFImportFile_Click(object sender, System.EventArgs e)
        {
            frmFileImportWizard frmWizard = new frmFileImportWizard ();
            frmWizard.ShowDialog ();
        }

        /// <summary>
        /// Dashboard, custom section and preferences run in this order inside one try, so an
        /// exception from ProcessCustomSection skips ReadUserPreferences and the window keeps its
        /// designer size.
        /// </summary>
        private void NorthwindMDIMain_Load(object sender, System.EventArgs e)
        {
			try
			{
				// turn on the hour glass while we do all this work
				this.Cursor = Cursors.WaitCursor;

				// display the dashboard when the application starts up
				frmDashboard frmDashboard = new frmDashboard ();
				frmDashboard.MdiParent = this;
				frmDashboard.Show ();

                // read the beautytipssection
                ProcessCustomSection ();

                // read the user settings
                ReadUserPreferences ();
			}
			catch (Exception exc)
			{
				MainClass.MainUIThreadExceptionHandler (exc);
			}
			finally
			{
                // turn off the hour glass regardless what happens
				this.Cursor = Cursors.Default;
			}
        }


        /// <summary>
        /// Runs on every close, so the last size and location always overwrite the stored ones.
        /// </summary>
        private void NorthwindMDIMain_Closed (object sender, EventArgs e)
        {
            WriteUserPreferences ();
        }

        /// <summary>
        /// Expects a DisplayBeautyTipsSection that returns an XmlNode with a DisplayBeautyTips
        /// child carrying a Visible attribute and BeautyTips children with MenuItem, Text and
        /// Visible attributes. Boolean.Parse accepts only true or false, ignoring case; any other
        /// text throws FormatException.
        /// </summary>
        private void ProcessCustomSection ()
        {
            // read this application's configuration file
            System.Xml.XmlNode xmlNodeSection = (System.Xml.XmlNode) System.Configuration.ConfigurationSettings.GetConfig ("DisplayBeautyTipsSection");

            // read the information in the xml from the custom section
            System.Xml.XmlNode xmlNode = xmlNodeSection.SelectSingleNode ("DisplayBeautyTips");

            // read the element containing custom attributes
            miFBeautyTips.Visible = Boolean.Parse (xmlNode.Attributes ["Visible"].InnerText);

            // Example: a BeautyTips element with MenuItem="miFArrays", Text="Arrays" and
            // Visible="false" keeps the Arrays caption and hides that item.
            foreach (System.Xml.XmlNode xmlNodeBeautyTip in xmlNode.SelectNodes ("BeautyTips"))
            {
                MenuItem menuItem = null;
                // The MenuItem attribute must equal one of the four field names exactly; any other
                // value leaves menuItem null, so setting its Text throws NullReferenceException,
                // which the Load handler reports.
                switch (xmlNodeBeautyTip.Attributes ["MenuItem"].InnerText)
                {
                    case "miFBeautifulForm":
                        menuItem = miFBeautifulForm;
                        break;
                    case "miFArrays":
                        menuItem = miFArrays;
                        break;
                    case "miFCommonDialogs":
                        menuItem = miFCommonDialogs;
                        break;
                    case "miFEvenMoreControls":
                        menuItem = miFEvenMoreControls;
                        break;
                }

                // modify those menu items visible property and text limitation based on the xml
                menuItem.Text = xmlNodeBeautyTip.Attributes ["Text"].InnerText;
                menuItem.Visible = Boolean.Parse (xmlNodeBeautyTip.Attributes ["Visible"].InnerText);
            }
        }

        /// <summary>
        /// Uses the same user-and-assembly scope and file name as WriteUserPreferences so both
        /// reach the same file.
        /// </summary>
        private void ReadUserPreferences ()
        {
            IsolatedStorageFile isolatedStore = null;
            try
            {
                // read the saved data from the isolated store
                isolatedStore = IsolatedStorageFile.GetStore (IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
                // FileMode.Open throws FileNotFoundException when nothing has been saved yet, such
                // as on first run; that case is caught below and the form keeps its designer size
                // and position.
                IsolatedStorageFileStream fileStreamIn = new IsolatedStorageFileStream ("Settings.isf", FileMode.Open, isolatedStore);
                BinaryReader reader = new BinaryReader (fileStreamIn);

                // load the data in the same order that you wrote it
                Size = new Size (reader.ReadInt32 (), reader.ReadInt32 ());
                // Mono centres a CenterScreen form after Load, over the saved location
                StartPosition = FormStartPosition.Manual;
                // Example: a file holding 599, 496, 100, 50 gives a 599 by 496 window at (100,
                // 50). A file shorter than 16 bytes raises EndOfStreamException, which is not
                // caught here and goes to the Load handler.
                Location = new Point (reader.ReadInt32 (), reader.ReadInt32 ());

                // close the file and store
                if (fileStreamIn != null) fileStreamIn.Close ();
                if (isolatedStore != null) isolatedStore.Close ();
            }
            catch (System.IO.FileNotFoundException)
            {
                // Only the store is closed here, because the exception came from opening the
                // stream.
                if (isolatedStore != null) isolatedStore.Close ();
            }
        }

        /// <summary>
        /// Writes four Int32 values, 16 bytes, in the order width, height, X, Y that
        /// ReadUserPreferences reads back.
        /// </summary>
        private void WriteUserPreferences ()
        {
            // save some data to the isolated store
            IsolatedStorageFile isolatedStore = IsolatedStorageFile.GetStore (IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
            // OpenOrCreate creates the file on first save; because every save writes the same 16
            // bytes from position zero, an existing file is fully overwritten.
            IsolatedStorageFileStream fileStreamOut = new IsolatedStorageFileStream ("Settings.isf", FileMode.OpenOrCreate, isolatedStore);
            BinaryWriter writer = new BinaryWriter (fileStreamOut);

            // write the size and location to the file, a minimized window's from before it was minimized
            Rectangle bounds = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            // Example: a normal window 599 by 496 at (100, 50) writes 599, 496, 100, 50.
            writer.Write (bounds.Width);
            writer.Write (bounds.Height);
            writer.Write (bounds.X);
            writer.Write (bounds.Y);
            // Flush moves the writer's buffered bytes into the stream before the stream and store
            // are closed.
            writer.Flush ();

            // close the file and the store
            if (fileStreamOut != null) fileStreamOut.Close ();
            if (isolatedStore != null) isolatedStore.Close ();
        }
	}
}

/*
 * Walks the user through a customer import using a single Next button whose action depends on
 * nextStep. Each click runs the case for the current step and then advances nextStep: show the
 * file box, read the file into it, insert each line, and close with OK. The text box first holds
 * the file path and then the file's lines, and Step3 reads its input from the box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Northwind
{
	/// <summary>
	/// A wizard that imports customers from a text file, one a line as CustomerID,CompanyName.
	/// </summary>
	public class frmFileImportWizard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblStep;
		private System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// This is the step the next click will run. It starts at Step1 and only ever increases.
		/// </summary>
		private WizardSteps nextStep = WizardSteps.Step1;

		public frmFileImportWizard ()
		{
			InitializeComponent ();
		}

		private void InitializeComponent ()
		{
			this.lblStep = new System.Windows.Forms.Label ();
			this.txtFile = new System.Windows.Forms.TextBox ();
			this.btnBrowse = new System.Windows.Forms.Button ();
			this.btnNext = new System.Windows.Forms.Button ();
			this.btnCancel = new System.Windows.Forms.Button ();
			this.lblStep.Location = new System.Drawing.Point (8, 8);
			this.lblStep.Name = "lblStep";
			this.lblStep.Size = new System.Drawing.Size (360, 32);
			this.lblStep.Text = "Welcome. This wizard imports customers from a text file.";
			this.txtFile.Location = new System.Drawing.Point (8, 48);
			this.txtFile.Multiline = true;
			this.txtFile.Name = "txtFile";
			this.txtFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtFile.Size = new System.Drawing.Size (360, 120);
			this.txtFile.Visible = false;
			this.btnBrowse.Location = new System.Drawing.Point (8, 180);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.Visible = false;
			this.btnBrowse.Click += new System.EventHandler (this.btnBrowse_Click);
			this.btnNext.Location = new System.Drawing.Point (212, 180);
			this.btnNext.Name = "btnNext";
			this.btnNext.Text = "Next";
			this.btnNext.Click += new System.EventHandler (this.btnNext_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point (292, 180);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size (376, 212);
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.lblStep,
																		   this.txtFile,
																		   this.btnBrowse,
																		   this.btnNext,
																		   this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmFileImportWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import File";
		}

		private void btnBrowse_Click (object sender, System.EventArgs e)
		{
			OpenFileDialog dlgOpen = new OpenFileDialog ();
			if (DialogResult.OK == dlgOpen.ShowDialog ())
				txtFile.Text = dlgOpen.FileName;
		}

		private void btnNext_Click (object sender, System.EventArgs e)
		{
			switch (nextStep)
			{
				case WizardSteps.Step1:
					lblStep.Text = "Choose the file of customers, one a line as CustomerID,CompanyName.";
					txtFile.Visible = true;
					btnBrowse.Visible = true;
					break;
				case WizardSteps.Step2:
					// a file that can't be read throws here, so the wizard stays on this step
					txtFile.Lines = File.ReadAllLines (txtFile.Text);
					// From here the box is read-only, so the lines inserted in Step3 are exactly
					// the lines shown.
					txtFile.ReadOnly = true;
					btnBrowse.Visible = false;
					lblStep.Text = "These customers will be imported:";
					break;
				case WizardSteps.Step3:
					NorthwindDataAccess dataAccess = new NorthwindDataAccess ();
					foreach (string line in txtFile.Lines)
					{
						// Splitting into at most two parts keeps commas inside the company name:
						// "ZZIM2,Second, Import" gives ZZIM2 and "Second, Import". A line with no
						// comma, including an empty one, gives a single field, and fields [1] then
						// throws.
						string[] fields = line.Split (new char[] {','}, 2);
						dataAccess.InsertCustomer (fields [0], fields [1]);
					}
					// This line is reached only if every insert succeeds. If one throws, nextStep
					// stays at Step3, and the next click runs every line again from the first.
					lblStep.Text = txtFile.Lines.Length + " customers imported.";
					btnNext.Text = "Finish";
					break;
				case WizardSteps.Finished:
					// Setting DialogResult closes a form that was shown modally.
					this.DialogResult = DialogResult.OK;
					break;
			}
			// A case that throws skips this increment, which is what keeps the wizard on the same
			// step after a failed read or insert.
			nextStep++;
		}
	}
}

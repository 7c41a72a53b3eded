namespace VmEMSetup.Dialogs
{
    partial class VmEMDialog_LicPath
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.wizard1 = new Cyleno.Controls.Wizard();
            this.wizardPageLic = new Cyleno.Controls.WizardPage();
            this.lblLicFound = new System.Windows.Forms.Label();
            this.tbLicFilePath = new System.Windows.Forms.TextBox();
            this.btnLicFileBrowse = new System.Windows.Forms.Button();
            this.lblLicFile = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wizardPageLic.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPageLic);
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(539, 350);
            this.wizard1.SizeWizard = new System.Drawing.Size(555, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new Cyleno.Controls.WizardPage[] {
            this.wizardPageLic});
            // 
            // wizardPageLic
            // 
            this.wizardPageLic.Controls.Add(this.lblLicFound);
            this.wizardPageLic.Controls.Add(this.tbLicFilePath);
            this.wizardPageLic.Controls.Add(this.btnLicFileBrowse);
            this.wizardPageLic.Controls.Add(this.lblLicFile);
            this.wizardPageLic.Description = "Provide license file for Cyleno Backup Enterprise Manager.";
            this.wizardPageLic.Location = new System.Drawing.Point(0, 0);
            this.wizardPageLic.Name = "wizardPageLic";
            this.wizardPageLic.Size = new System.Drawing.Size(539, 302);
            this.wizardPageLic.TabIndex = 11;
            this.wizardPageLic.Title = "Provide License";
            // 
            // lblLicFound
            // 
            this.lblLicFound.AutoSize = true;
            this.lblLicFound.Location = new System.Drawing.Point(12, 139);
            this.lblLicFound.Name = "lblLicFound";
            this.lblLicFound.Size = new System.Drawing.Size(243, 13);
            this.lblLicFound.TabIndex = 9;
            this.lblLicFound.Text = "A valid license is already installed on this machine.";
            this.lblLicFound.Visible = false;
            // 
            // tbLicFilePath
            // 
            this.tbLicFilePath.Enabled = false;
            this.tbLicFilePath.Location = new System.Drawing.Point(15, 106);
            this.tbLicFilePath.Name = "tbLicFilePath";
            this.tbLicFilePath.Size = new System.Drawing.Size(389, 20);
            this.tbLicFilePath.TabIndex = 8;
            // 
            // btnLicFileBrowse
            // 
            this.btnLicFileBrowse.Location = new System.Drawing.Point(410, 105);
            this.btnLicFileBrowse.Name = "btnLicFileBrowse";
            this.btnLicFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnLicFileBrowse.TabIndex = 7;
            this.btnLicFileBrowse.Text = "B&rowse...";
            this.btnLicFileBrowse.UseVisualStyleBackColor = true;
            this.btnLicFileBrowse.Click += new System.EventHandler(this.btnLicFileBrowse_Click);
            // 
            // lblLicFile
            // 
            this.lblLicFile.AutoSize = true;
            this.lblLicFile.Location = new System.Drawing.Point(12, 81);
            this.lblLicFile.Name = "lblLicFile";
            this.lblLicFile.Size = new System.Drawing.Size(249, 13);
            this.lblLicFile.TabIndex = 6;
            this.lblLicFile.Text = "License file for Cyleno Backup Enterprise Manager:";
            this.lblLicFile.UseMnemonic = false;
            // 
            // VmEMDialog_LicPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 350);
            this.Controls.Add(this.wizard1);
            this.Name = "VmEMDialog_LicPath";
            this.Text = "VmEMDialog_LicPath";
            this.wizard1.ResumeLayout(false);
            this.wizardPageLic.ResumeLayout(false);
            this.wizardPageLic.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Cyleno.Controls.Wizard wizard1;
        private Cyleno.Controls.WizardPage wizardPageLic;
        private System.Windows.Forms.TextBox tbLicFilePath;
        private System.Windows.Forms.Button btnLicFileBrowse;
        private System.Windows.Forms.Label lblLicFile;
        private System.Windows.Forms.Label lblLicFound;
    }
}

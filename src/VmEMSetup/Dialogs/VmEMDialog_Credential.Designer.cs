namespace VmEMSetup.Dialogs
{
    partial class VmEMDialog_Credential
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VmEMDialog_Credential));
            this.wizard1 = new Cyleno.Controls.Wizard();
            this.wizardPageCred = new Cyleno.Controls.WizardPage();
            this.pbCredentials = new System.Windows.Forms.PictureBox();
            this.tbServicePassword = new System.Windows.Forms.TextBox();
            this.btServiceBrowse = new System.Windows.Forms.Button();
            this.cmbServiceUsername = new System.Windows.Forms.ComboBox();
            this.lblServicePassword = new System.Windows.Forms.Label();
            this.lblServiceUserName = new System.Windows.Forms.Label();
            this.lblCredHeader = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wizardPageCred.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCredentials)).BeginInit();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPageCred);
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(539, 350);
            this.wizard1.SizeWizard = new System.Drawing.Size(555, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new Cyleno.Controls.WizardPage[] {
            this.wizardPageCred});
            // 
            // wizardPageCred
            // 
            this.wizardPageCred.Controls.Add(this.pbCredentials);
            this.wizardPageCred.Controls.Add(this.tbServicePassword);
            this.wizardPageCred.Controls.Add(this.btServiceBrowse);
            this.wizardPageCred.Controls.Add(this.cmbServiceUsername);
            this.wizardPageCred.Controls.Add(this.lblServicePassword);
            this.wizardPageCred.Controls.Add(this.lblServiceUserName);
            this.wizardPageCred.Controls.Add(this.lblCredHeader);
            this.wizardPageCred.Description = "Specify Cyleno Backup Enterprise Manager service account credentials.";
            this.wizardPageCred.Location = new System.Drawing.Point(0, 0);
            this.wizardPageCred.Name = "wizardPageCred";
            this.wizardPageCred.Size = new System.Drawing.Size(539, 302);
            this.wizardPageCred.TabIndex = 11;
            this.wizardPageCred.Title = "Service Account Credentials";
            // 
            // pbCredentials
            // 
            this.pbCredentials.Location = new System.Drawing.Point(12, 77);
            this.pbCredentials.Name = "pbCredentials";
            this.pbCredentials.Size = new System.Drawing.Size(48, 48);
            this.pbCredentials.TabIndex = 27;
            this.pbCredentials.TabStop = false;
            // 
            // tbServicePassword
            // 
            this.tbServicePassword.Location = new System.Drawing.Point(80, 164);
            this.tbServicePassword.Name = "tbServicePassword";
            this.tbServicePassword.Size = new System.Drawing.Size(260, 20);
            this.tbServicePassword.TabIndex = 26;
            this.tbServicePassword.UseSystemPasswordChar = true;
            // 
            // btServiceBrowse
            // 
            this.btServiceBrowse.CausesValidation = false;
            this.btServiceBrowse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btServiceBrowse.Location = new System.Drawing.Point(354, 127);
            this.btServiceBrowse.Name = "btServiceBrowse";
            this.btServiceBrowse.Size = new System.Drawing.Size(70, 23);
            this.btServiceBrowse.TabIndex = 25;
            this.btServiceBrowse.Text = "B&rowse...";
            this.btServiceBrowse.UseVisualStyleBackColor = true;
            this.btServiceBrowse.Click += new System.EventHandler(this.btServiceBrowse_Click);
            // 
            // cmbServiceUsername
            // 
            this.cmbServiceUsername.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmbServiceUsername.FormattingEnabled = true;
            this.cmbServiceUsername.Location = new System.Drawing.Point(80, 129);
            this.cmbServiceUsername.Name = "cmbServiceUsername";
            this.cmbServiceUsername.Size = new System.Drawing.Size(259, 21);
            this.cmbServiceUsername.TabIndex = 24;
            this.cmbServiceUsername.TextChanged += new System.EventHandler(this.cmbServiceUsername_TextChanged);
            // 
            // lblServicePassword
            // 
            this.lblServicePassword.AutoSize = true;
            this.lblServicePassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblServicePassword.Location = new System.Drawing.Point(12, 166);
            this.lblServicePassword.Name = "lblServicePassword";
            this.lblServicePassword.Size = new System.Drawing.Size(57, 13);
            this.lblServicePassword.TabIndex = 23;
            this.lblServicePassword.Text = "Password:";
            // 
            // lblServiceUserName
            // 
            this.lblServiceUserName.AutoSize = true;
            this.lblServiceUserName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblServiceUserName.Location = new System.Drawing.Point(12, 131);
            this.lblServiceUserName.Name = "lblServiceUserName";
            this.lblServiceUserName.Size = new System.Drawing.Size(62, 13);
            this.lblServiceUserName.TabIndex = 22;
            this.lblServiceUserName.Text = "User name:";
            // 
            // lblCredHeader
            // 
            this.lblCredHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCredHeader.Location = new System.Drawing.Point(66, 80);
            this.lblCredHeader.Name = "lblCredHeader";
            this.lblCredHeader.Size = new System.Drawing.Size(446, 44);
            this.lblCredHeader.TabIndex = 21;
            this.lblCredHeader.Text = resources.GetString("lblCredHeader.Text");
            this.lblCredHeader.UseMnemonic = false;
            // 
            // VmEMDialog_Credential
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 350);
            this.Controls.Add(this.wizard1);
            this.Name = "VmEMDialog_Credential";
            this.Text = "VmEMDialog_Credential";
            this.wizard1.ResumeLayout(false);
            this.wizardPageCred.ResumeLayout(false);
            this.wizardPageCred.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCredentials)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Cyleno.Controls.Wizard wizard1;
        private Cyleno.Controls.WizardPage wizardPageCred;
        private System.Windows.Forms.PictureBox pbCredentials;
        private System.Windows.Forms.TextBox tbServicePassword;
        private System.Windows.Forms.Button btServiceBrowse;
        private System.Windows.Forms.ComboBox cmbServiceUsername;
        private System.Windows.Forms.Label lblServicePassword;
        private System.Windows.Forms.Label lblServiceUserName;
        private System.Windows.Forms.Label lblCredHeader;
    }
}

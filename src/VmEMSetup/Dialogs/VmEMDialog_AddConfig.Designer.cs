namespace VmEMSetup.Dialogs
{
    partial class VmEMDialog_AddConfig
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
            this.wizardPagePorts = new Cyleno.Controls.WizardPage();
            this.btnViewCert = new System.Windows.Forms.Button();
            this.lblSSLGenerated = new System.Windows.Forms.Label();
            this.cmbSSLCertificate = new System.Windows.Forms.ComboBox();
            this.lblUseCert = new System.Windows.Forms.Label();
            this.tbCatalogPort = new System.Windows.Forms.TextBox();
            this.lblCatalogPort = new System.Windows.Forms.Label();
            this.tbRestAPIHttpsPort = new System.Windows.Forms.TextBox();
            this.lblRestAPIHttpsPort = new System.Windows.Forms.Label();
            this.tbRestAPIHttpPort = new System.Windows.Forms.TextBox();
            this.lblRestAPIHttpPort = new System.Windows.Forms.Label();
            this.tbEMSrvPort = new System.Windows.Forms.TextBox();
            this.lblEMSrvPort = new System.Windows.Forms.Label();
            this.tbEMHttpsPort = new System.Windows.Forms.TextBox();
            this.lblEMHttpsPort = new System.Windows.Forms.Label();
            this.tbEMHttpPort = new System.Windows.Forms.TextBox();
            this.lblEMHttpPort = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wizardPagePorts.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPagePorts);
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(539, 350);
            this.wizard1.SizeWizard = new System.Drawing.Size(555, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new Cyleno.Controls.WizardPage[] {
            this.wizardPagePorts});
            // 
            // wizardPagePorts
            // 
            this.wizardPagePorts.Controls.Add(this.btnViewCert);
            this.wizardPagePorts.Controls.Add(this.lblSSLGenerated);
            this.wizardPagePorts.Controls.Add(this.cmbSSLCertificate);
            this.wizardPagePorts.Controls.Add(this.lblUseCert);
            this.wizardPagePorts.Controls.Add(this.tbCatalogPort);
            this.wizardPagePorts.Controls.Add(this.lblCatalogPort);
            this.wizardPagePorts.Controls.Add(this.tbRestAPIHttpsPort);
            this.wizardPagePorts.Controls.Add(this.lblRestAPIHttpsPort);
            this.wizardPagePorts.Controls.Add(this.tbRestAPIHttpPort);
            this.wizardPagePorts.Controls.Add(this.lblRestAPIHttpPort);
            this.wizardPagePorts.Controls.Add(this.tbEMSrvPort);
            this.wizardPagePorts.Controls.Add(this.lblEMSrvPort);
            this.wizardPagePorts.Controls.Add(this.tbEMHttpsPort);
            this.wizardPagePorts.Controls.Add(this.lblEMHttpsPort);
            this.wizardPagePorts.Controls.Add(this.tbEMHttpPort);
            this.wizardPagePorts.Controls.Add(this.lblEMHttpPort);
            this.wizardPagePorts.Description = "Specify port configuration and SSL certificate to be used by Cyleno Backup Enterprise Manager.";
            this.wizardPagePorts.Location = new System.Drawing.Point(0, 0);
            this.wizardPagePorts.Name = "wizardPagePorts";
            this.wizardPagePorts.Size = new System.Drawing.Size(539, 302);
            this.wizardPagePorts.TabIndex = 11;
            this.wizardPagePorts.Title = "Additional Configuration";
            // 
            // btnViewCert
            // 
            this.btnViewCert.Location = new System.Drawing.Point(423, 231);
            this.btnViewCert.Name = "btnViewCert";
            this.btnViewCert.Size = new System.Drawing.Size(95, 23);
            this.btnViewCert.TabIndex = 30;
            this.btnViewCert.Text = "View certificate";
            this.btnViewCert.UseVisualStyleBackColor = true;
            this.btnViewCert.Click += new System.EventHandler(this.btnViewCert_Click);
            // 
            // lblSSLGenerated
            // 
            this.lblSSLGenerated.AutoSize = true;
            this.lblSSLGenerated.Location = new System.Drawing.Point(12, 261);
            this.lblSSLGenerated.Name = "lblSSLGenerated";
            this.lblSSLGenerated.Size = new System.Drawing.Size(258, 13);
            this.lblSSLGenerated.TabIndex = 29;
            this.lblSSLGenerated.Text = "Self-signed certificate will be generated automatically.";
            // 
            // cmbSSLCertificate
            // 
            this.cmbSSLCertificate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSLCertificate.FormattingEnabled = true;
            this.cmbSSLCertificate.Location = new System.Drawing.Point(178, 232);
            this.cmbSSLCertificate.Name = "cmbSSLCertificate";
            this.cmbSSLCertificate.Size = new System.Drawing.Size(239, 21);
            this.cmbSSLCertificate.TabIndex = 16;
            this.cmbSSLCertificate.SelectedIndexChanged += new System.EventHandler(this.cmbSSLCertificate_SelectedIndexChanged);
            // 
            // lblUseCert
            // 
            this.lblUseCert.AutoSize = true;
            this.lblUseCert.Location = new System.Drawing.Point(12, 235);
            this.lblUseCert.Name = "lblUseCert";
            this.lblUseCert.Size = new System.Drawing.Size(78, 13);
            this.lblUseCert.TabIndex = 28;
            this.lblUseCert.Text = "Use certificate:";
            // 
            // tbCatalogPort
            // 
            this.tbCatalogPort.Location = new System.Drawing.Point(178, 206);
            this.tbCatalogPort.MaxLength = 5;
            this.tbCatalogPort.Name = "tbCatalogPort";
            this.tbCatalogPort.Size = new System.Drawing.Size(69, 20);
            this.tbCatalogPort.TabIndex = 15;
            this.tbCatalogPort.Text = "9393";
            this.tbCatalogPort.Leave += new System.EventHandler(this.tbCatalogPort_Leave);
            // 
            // lblCatalogPort
            // 
            this.lblCatalogPort.AutoSize = true;
            this.lblCatalogPort.Location = new System.Drawing.Point(12, 209);
            this.lblCatalogPort.Name = "lblCatalogPort";
            this.lblCatalogPort.Size = new System.Drawing.Size(104, 13);
            this.lblCatalogPort.TabIndex = 26;
            this.lblCatalogPort.Text = "Catalog service port:";
            // 
            // tbRestAPIHttpsPort
            // 
            this.tbRestAPIHttpsPort.Location = new System.Drawing.Point(178, 180);
            this.tbRestAPIHttpsPort.MaxLength = 5;
            this.tbRestAPIHttpsPort.Name = "tbRestAPIHttpsPort";
            this.tbRestAPIHttpsPort.Size = new System.Drawing.Size(69, 20);
            this.tbRestAPIHttpsPort.TabIndex = 14;
            this.tbRestAPIHttpsPort.Text = "9398";
            this.tbRestAPIHttpsPort.Leave += new System.EventHandler(this.tbRestAPIHttpsPort_Leave);
            // 
            // lblRestAPIHttpsPort
            // 
            this.lblRestAPIHttpsPort.AutoSize = true;
            this.lblRestAPIHttpsPort.Location = new System.Drawing.Point(12, 183);
            this.lblRestAPIHttpsPort.Name = "lblRestAPIHttpsPort";
            this.lblRestAPIHttpsPort.Size = new System.Drawing.Size(109, 13);
            this.lblRestAPIHttpsPort.TabIndex = 24;
            this.lblRestAPIHttpsPort.Text = "RestAPI HTTPS port:";
            // 
            // tbRestAPIHttpPort
            // 
            this.tbRestAPIHttpPort.Location = new System.Drawing.Point(178, 154);
            this.tbRestAPIHttpPort.MaxLength = 5;
            this.tbRestAPIHttpPort.Name = "tbRestAPIHttpPort";
            this.tbRestAPIHttpPort.Size = new System.Drawing.Size(69, 20);
            this.tbRestAPIHttpPort.TabIndex = 13;
            this.tbRestAPIHttpPort.Text = "9399";
            this.tbRestAPIHttpPort.Leave += new System.EventHandler(this.tbRestAPIHttpPort_Leave);
            // 
            // lblRestAPIHttpPort
            // 
            this.lblRestAPIHttpPort.AutoSize = true;
            this.lblRestAPIHttpPort.Location = new System.Drawing.Point(12, 157);
            this.lblRestAPIHttpPort.Name = "lblRestAPIHttpPort";
            this.lblRestAPIHttpPort.Size = new System.Drawing.Size(102, 13);
            this.lblRestAPIHttpPort.TabIndex = 22;
            this.lblRestAPIHttpPort.Text = "RestAPI HTTP port:";
            // 
            // tbEMSrvPort
            // 
            this.tbEMSrvPort.Location = new System.Drawing.Point(178, 76);
            this.tbEMSrvPort.MaxLength = 5;
            this.tbEMSrvPort.Name = "tbEMSrvPort";
            this.tbEMSrvPort.Size = new System.Drawing.Size(69, 20);
            this.tbEMSrvPort.TabIndex = 10;
            this.tbEMSrvPort.Text = "9394";
            this.tbEMSrvPort.Leave += new System.EventHandler(this.tbEMSrvPort_Leave);
            // 
            // lblEMSrvPort
            // 
            this.lblEMSrvPort.AutoSize = true;
            this.lblEMSrvPort.Location = new System.Drawing.Point(12, 79);
            this.lblEMSrvPort.Name = "lblEMSrvPort";
            this.lblEMSrvPort.Size = new System.Drawing.Size(160, 13);
            this.lblEMSrvPort.TabIndex = 20;
            this.lblEMSrvPort.Text = "Enterprise Manager service port:";
            // 
            // tbEMHttpsPort
            // 
            this.tbEMHttpsPort.Location = new System.Drawing.Point(178, 128);
            this.tbEMHttpsPort.MaxLength = 5;
            this.tbEMHttpsPort.Name = "tbEMHttpsPort";
            this.tbEMHttpsPort.Size = new System.Drawing.Size(69, 20);
            this.tbEMHttpsPort.TabIndex = 12;
            this.tbEMHttpsPort.Text = "9443";
            this.tbEMHttpsPort.Leave += new System.EventHandler(this.tbEMHttpsPort_Leave);
            // 
            // lblEMHttpsPort
            // 
            this.lblEMHttpsPort.AutoSize = true;
            this.lblEMHttpsPort.Location = new System.Drawing.Point(12, 131);
            this.lblEMHttpsPort.Name = "lblEMHttpsPort";
            this.lblEMHttpsPort.Size = new System.Drawing.Size(67, 13);
            this.lblEMHttpsPort.TabIndex = 18;
            this.lblEMHttpsPort.Text = "HTTPS port:";
            // 
            // tbEMHttpPort
            // 
            this.tbEMHttpPort.Location = new System.Drawing.Point(178, 102);
            this.tbEMHttpPort.MaxLength = 5;
            this.tbEMHttpPort.Name = "tbEMHttpPort";
            this.tbEMHttpPort.Size = new System.Drawing.Size(69, 20);
            this.tbEMHttpPort.TabIndex = 11;
            this.tbEMHttpPort.Text = "9080";
            this.tbEMHttpPort.Leave += new System.EventHandler(this.tbEMHttpPort_Leave);
            // 
            // lblEMHttpPort
            // 
            this.lblEMHttpPort.AutoSize = true;
            this.lblEMHttpPort.Location = new System.Drawing.Point(12, 105);
            this.lblEMHttpPort.Name = "lblEMHttpPort";
            this.lblEMHttpPort.Size = new System.Drawing.Size(60, 13);
            this.lblEMHttpPort.TabIndex = 16;
            this.lblEMHttpPort.Text = "HTTP port:";
            // 
            // VmEMDialog_AddConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 350);
            this.Controls.Add(this.wizard1);
            this.Name = "VmEMDialog_AddConfig";
            this.Text = "VmEMDialog_PortConfig";
            this.wizard1.ResumeLayout(false);
            this.wizardPagePorts.ResumeLayout(false);
            this.wizardPagePorts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Cyleno.Controls.Wizard wizard1;
        private Cyleno.Controls.WizardPage wizardPagePorts;
        private System.Windows.Forms.TextBox tbCatalogPort;
        private System.Windows.Forms.Label lblCatalogPort;
        private System.Windows.Forms.TextBox tbRestAPIHttpsPort;
        private System.Windows.Forms.Label lblRestAPIHttpsPort;
        private System.Windows.Forms.TextBox tbRestAPIHttpPort;
        private System.Windows.Forms.Label lblRestAPIHttpPort;
        private System.Windows.Forms.TextBox tbEMSrvPort;
        private System.Windows.Forms.Label lblEMSrvPort;
        private System.Windows.Forms.TextBox tbEMHttpsPort;
        private System.Windows.Forms.Label lblEMHttpsPort;
        private System.Windows.Forms.TextBox tbEMHttpPort;
        private System.Windows.Forms.Label lblEMHttpPort;
        private System.Windows.Forms.ComboBox cmbSSLCertificate;
        private System.Windows.Forms.Label lblUseCert;
        private System.Windows.Forms.Label lblSSLGenerated;
        private System.Windows.Forms.Button btnViewCert;
    }
}

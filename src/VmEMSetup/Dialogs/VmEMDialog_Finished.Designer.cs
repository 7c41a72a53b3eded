namespace VmEMSetup.Dialogs
{
    partial class VmEMDialog_Finished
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
            this.wizardPageFinished = new Cyleno.Controls.WizardPage();
            this.lblCompletingSetup = new System.Windows.Forms.Label();
            this.linkLabelLogs = new System.Windows.Forms.LinkLabel();
            this.lblSetupFailedLabel = new System.Windows.Forms.Label();
            this.lblSetupFailed = new System.Windows.Forms.Label();
            this.pbSetupFailed = new System.Windows.Forms.PictureBox();
            this.lblSetupSuccess = new System.Windows.Forms.Label();
            this.FinishInfo = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wizardPageFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetupFailed)).BeginInit();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPageFinished);
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(539, 350);
            this.wizard1.SizeWizard = new System.Drawing.Size(555, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new Cyleno.Controls.WizardPage[] {
            this.wizardPageFinished});
            // 
            // wizardPageFinished
            // 
            this.wizardPageFinished.Controls.Add(this.lblCompletingSetup);
            this.wizardPageFinished.Controls.Add(this.linkLabelLogs);
            this.wizardPageFinished.Controls.Add(this.lblSetupFailedLabel);
            this.wizardPageFinished.Controls.Add(this.lblSetupFailed);
            this.wizardPageFinished.Controls.Add(this.pbSetupFailed);
            this.wizardPageFinished.Controls.Add(this.lblSetupSuccess);
            this.wizardPageFinished.Controls.Add(this.FinishInfo);
            this.wizardPageFinished.Location = new System.Drawing.Point(0, 0);
            this.wizardPageFinished.Name = "wizardPageFinished";
            this.wizardPageFinished.Size = new System.Drawing.Size(539, 302);
            this.wizardPageFinished.Style = Cyleno.Controls.WizardPageStyle.Finish;
            this.wizardPageFinished.TabIndex = 11;
            // 
            // lblCompletingSetup
            // 
            this.lblCompletingSetup.BackColor = System.Drawing.SystemColors.Window;
            this.lblCompletingSetup.Font = new System.Drawing.Font("Calibri", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCompletingSetup.Location = new System.Drawing.Point(169, 9);
            this.lblCompletingSetup.Name = "lblCompletingSetup";
            this.lblCompletingSetup.Size = new System.Drawing.Size(370, 102);
            this.lblCompletingSetup.TabIndex = 22;
            this.lblCompletingSetup.Text = "Completing Cyleno Backup Enterprise Manager Setup Wizard";
            this.lblCompletingSetup.UseMnemonic = false;
            // 
            // linkLabelLogs
            // 
            this.linkLabelLogs.AutoSize = true;
            this.linkLabelLogs.BackColor = System.Drawing.SystemColors.Window;
            this.linkLabelLogs.Location = new System.Drawing.Point(309, 195);
            this.linkLabelLogs.Name = "linkLabelLogs";
            this.linkLabelLogs.Size = new System.Drawing.Size(62, 13);
            this.linkLabelLogs.TabIndex = 21;
            this.linkLabelLogs.TabStop = true;
            this.linkLabelLogs.Text = "debug logs.";
            this.linkLabelLogs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLogs_LinkClicked);
            // 
            // lblSetupFailedLabel
            // 
            this.lblSetupFailedLabel.AutoSize = true;
            this.lblSetupFailedLabel.BackColor = System.Drawing.Color.White;
            this.lblSetupFailedLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSetupFailedLabel.Location = new System.Drawing.Point(212, 130);
            this.lblSetupFailedLabel.Name = "lblSetupFailedLabel";
            this.lblSetupFailedLabel.Size = new System.Drawing.Size(112, 19);
            this.lblSetupFailedLabel.TabIndex = 20;
            this.lblSetupFailedLabel.Text = "Setup failed.";
            // 
            // lblSetupFailed
            // 
            this.lblSetupFailed.BackColor = System.Drawing.SystemColors.Window;
            this.lblSetupFailed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSetupFailed.Location = new System.Drawing.Point(171, 169);
            this.lblSetupFailed.Name = "lblSetupFailed";
            this.lblSetupFailed.Size = new System.Drawing.Size(347, 45);
            this.lblSetupFailed.TabIndex = 19;
            this.lblSetupFailed.Text = "Installation was interrupted before application could be installed. You need to restart the installer to try again. \r\nSee additional information in";
            this.lblSetupFailed.Visible = false;
            // 
            // pbSetupFailed
            // 
            this.pbSetupFailed.BackColor = System.Drawing.Color.White;
            this.pbSetupFailed.Location = new System.Drawing.Point(174, 123);
            this.pbSetupFailed.Name = "pbSetupFailed";
            this.pbSetupFailed.Size = new System.Drawing.Size(32, 32);
            this.pbSetupFailed.TabIndex = 18;
            this.pbSetupFailed.TabStop = false;
            // 
            // lblSetupSuccess
            // 
            this.lblSetupSuccess.BackColor = System.Drawing.SystemColors.Window;
            this.lblSetupSuccess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSetupSuccess.Location = new System.Drawing.Point(171, 123);
            this.lblSetupSuccess.Name = "lblSetupSuccess";
            this.lblSetupSuccess.Size = new System.Drawing.Size(347, 46);
            this.lblSetupSuccess.TabIndex = 17;
            this.lblSetupSuccess.Text = "Setup has finished installing Cyleno Backup Enterprise Manager on your computer.";
            // 
            // FinishInfo
            // 
            this.FinishInfo.BackColor = System.Drawing.SystemColors.Window;
            this.FinishInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FinishInfo.Location = new System.Drawing.Point(171, 263);
            this.FinishInfo.Name = "FinishInfo";
            this.FinishInfo.Size = new System.Drawing.Size(347, 26);
            this.FinishInfo.TabIndex = 16;
            this.FinishInfo.Text = "Click Finish to exit the wizard.";
            // 
            // VmEMDialog_Finished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 350);
            this.Controls.Add(this.wizard1);
            this.Name = "VmEMDialog_Finished";
            this.Text = "VmEMDialog_Finished";
            this.wizard1.ResumeLayout(false);
            this.wizardPageFinished.ResumeLayout(false);
            this.wizardPageFinished.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetupFailed)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Cyleno.Controls.Wizard wizard1;
        private Cyleno.Controls.WizardPage wizardPageFinished;
        private System.Windows.Forms.Label lblCompletingSetup;
        private System.Windows.Forms.LinkLabel linkLabelLogs;
        private System.Windows.Forms.Label lblSetupFailedLabel;
        private System.Windows.Forms.Label lblSetupFailed;
        private System.Windows.Forms.PictureBox pbSetupFailed;
        private System.Windows.Forms.Label lblSetupSuccess;
        private System.Windows.Forms.Label FinishInfo;
    }
}

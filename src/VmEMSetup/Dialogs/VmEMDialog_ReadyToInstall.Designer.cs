using System.ComponentModel;
using System.Windows.Forms;

namespace VmEMSetup.Dialogs
{
    partial class VmEMDialog_ReadyToInstall
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizard1 = new Cyleno.Controls.Wizard();
            this.wizardPageReadyToInstall = new Cyleno.Controls.WizardPage();
            this.lblModifyRepairCaption = new Label();
            this.lblFollowingConfig = new Label();
            this.dataGridViewSummary = new DataGridView();
            this.lblReadyToInstall = new Label();
            this.wizard1.SuspendLayout();
            this.wizardPageReadyToInstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPageReadyToInstall);
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(539, 350);
            this.wizard1.SizeWizard = new System.Drawing.Size(555, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new Cyleno.Controls.WizardPage[] {
            this.wizardPageReadyToInstall});
            // 
            // wizardPageReadyToInstall
            // 
            this.wizardPageReadyToInstall.Controls.Add(this.lblModifyRepairCaption);
            this.wizardPageReadyToInstall.Controls.Add(this.lblFollowingConfig);
            this.wizardPageReadyToInstall.Controls.Add(this.dataGridViewSummary);
            this.wizardPageReadyToInstall.Controls.Add(this.lblReadyToInstall);
            this.wizardPageReadyToInstall.Description = "The wizard is ready to begin the installation.";
            this.wizardPageReadyToInstall.Location = new System.Drawing.Point(0, 0);
            this.wizardPageReadyToInstall.Name = "wizardPageReadyToInstall";
            this.wizardPageReadyToInstall.Size = new System.Drawing.Size(539, 302);
            this.wizardPageReadyToInstall.TabIndex = 11;
            this.wizardPageReadyToInstall.Title = "Ready to Install";
            // 
            // lblModifyRepairCaption
            // 
            this.lblModifyRepairCaption.AutoSize = true;
            this.lblModifyRepairCaption.Location = new System.Drawing.Point(12, 71);
            this.lblModifyRepairCaption.Name = "lblModifyRepairCaption";
            this.lblModifyRepairCaption.Size = new System.Drawing.Size(327, 13);
            this.lblModifyRepairCaption.TabIndex = 8;
            this.lblModifyRepairCaption.Text = "Click Install to begin Cyleno Backup Enterprise Manager installation.";
            this.lblModifyRepairCaption.UseMnemonic = false;
            this.lblModifyRepairCaption.Visible = false;
            // 
            // lblFollowingConfig
            // 
            this.lblFollowingConfig.AutoSize = true;
            this.lblFollowingConfig.Location = new System.Drawing.Point(11, 71);
            this.lblFollowingConfig.Name = "lblFollowingConfig";
            this.lblFollowingConfig.Size = new System.Drawing.Size(399, 13);
            this.lblFollowingConfig.TabIndex = 9;
            this.lblFollowingConfig.Text = "Cyleno Backup Enterprise Manager will be installed with the following configuratio" +
                "n:";
            // 
            // dataGridViewSummary
            // 
            this.dataGridViewSummary.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSummary.Location = new System.Drawing.Point(13, 87);
            this.dataGridViewSummary.Name = "dataGridViewSummary";
            this.dataGridViewSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSummary.Size = new System.Drawing.Size(513, 175);
            this.dataGridViewSummary.TabIndex = 8;
            this.dataGridViewSummary.TabStop = false;
            // 
            // lblReadyToInstall
            // 
            this.lblReadyToInstall.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblReadyToInstall.Location = new System.Drawing.Point(10, 275);
            this.lblReadyToInstall.Name = "lblReadyToInstall";
            this.lblReadyToInstall.Size = new System.Drawing.Size(464, 17);
            this.lblReadyToInstall.TabIndex = 7;
            this.lblReadyToInstall.Text = "Click Install to begin the installation.";
            // 
            // VmEMDialog_ReadyToInstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 350);
            this.Controls.Add(this.wizard1);
            this.Name = "VmEMDialog_ReadyToInstall";
            this.Text = "VmEMDialog_ReadyToInstall";
            this.wizard1.ResumeLayout(false);
            this.wizardPageReadyToInstall.ResumeLayout(false);
            this.wizardPageReadyToInstall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cyleno.Controls.Wizard wizard1;
        private Cyleno.Controls.WizardPage wizardPageReadyToInstall;
        private Label lblModifyRepairCaption;
        private Label lblFollowingConfig;
        private DataGridView dataGridViewSummary;
        private Label lblReadyToInstall;
    }
}

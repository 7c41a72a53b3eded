namespace VmEMSetup.Dialogs {
    partial class VmEMDialog_VbrDir {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.wizard1 = new Cyleno.Controls.Wizard();
            this.wizardPageVbrFolder = new Cyleno.Controls.WizardPage();
            this.pbCatalog = new System.Windows.Forms.PictureBox();
            this.btnCatalogChange = new System.Windows.Forms.Button();
            this.lblCatalogFolder = new System.Windows.Forms.Label();
            this.lblCatalogFolderDescr = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wizardPageVbrFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCatalog)).BeginInit();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPageVbrFolder);
 
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(539, 350);
            this.wizard1.SizeWizard = new System.Drawing.Size(555, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new Cyleno.Controls.WizardPage[] {
            this.wizardPageVbrFolder});
            // 
            // wizardPageVbrFolder
            // 
            this.wizardPageVbrFolder.Controls.Add(this.pbCatalog);
            this.wizardPageVbrFolder.Controls.Add(this.btnCatalogChange);
            this.wizardPageVbrFolder.Controls.Add(this.lblCatalogFolder);
            this.wizardPageVbrFolder.Controls.Add(this.lblCatalogFolderDescr);
            this.wizardPageVbrFolder.Description = "Specify root folder for guest file system catalog (persistent data).";
            this.wizardPageVbrFolder.Location = new System.Drawing.Point(0, 0);
            this.wizardPageVbrFolder.Name = "wizardPageVbrFolder";
            this.wizardPageVbrFolder.Size = new System.Drawing.Size(539, 302);
            this.wizardPageVbrFolder.TabIndex = 11;
            this.wizardPageVbrFolder.Title = "File Locations";
            // 
            // pbCatalog
            // 
            this.pbCatalog.Location = new System.Drawing.Point(26, 88);
            this.pbCatalog.Name = "pbCatalog";
            this.pbCatalog.Size = new System.Drawing.Size(32, 32);
            this.pbCatalog.TabIndex = 6;
            this.pbCatalog.TabStop = false;
            // 
            // btnCatalogChange
            // 
            this.btnCatalogChange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCatalogChange.Location = new System.Drawing.Point(424, 102);
            this.btnCatalogChange.Name = "btnCatalogChange";
            this.btnCatalogChange.Size = new System.Drawing.Size(75, 23);
            this.btnCatalogChange.TabIndex = 5;
            this.btnCatalogChange.Text = "Br&owse...";
            this.btnCatalogChange.UseVisualStyleBackColor = true;
            this.btnCatalogChange.Click += new System.EventHandler(this.btnCatalogChange_Click);
            // 
            // lblCatalogFolder
            // 
            this.lblCatalogFolder.AutoSize = true;
            this.lblCatalogFolder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCatalogFolder.Location = new System.Drawing.Point(61, 107);
            this.lblCatalogFolder.Name = "lblCatalogFolder";
            this.lblCatalogFolder.Size = new System.Drawing.Size(82, 13);
            this.lblCatalogFolder.TabIndex = 4;
            this.lblCatalogFolder.Text = "C:\\VBRCatalog\\";
            // 
            // lblCatalogFolderDescr
            // 
            this.lblCatalogFolderDescr.AutoSize = true;
            this.lblCatalogFolderDescr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCatalogFolderDescr.Location = new System.Drawing.Point(61, 88);
            this.lblCatalogFolderDescr.Name = "lblCatalogFolderDescr";
            this.lblCatalogFolderDescr.Size = new System.Drawing.Size(88, 13);
            this.lblCatalogFolderDescr.TabIndex = 3;
            this.lblCatalogFolderDescr.Text = "Catalog location:";
            // 
            // VmEMDialog_VbrDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 350);
            this.Controls.Add(this.wizard1);
            this.Name = "VmEMDialog_VbrDir";
            this.Text = "VmEMDialog_VbrDir";
            this.wizard1.ResumeLayout(false);
            this.wizardPageVbrFolder.ResumeLayout(false);
            this.wizardPageVbrFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCatalog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cyleno.Controls.Wizard wizard1;
        private Cyleno.Controls.WizardPage wizardPageVbrFolder;
        private System.Windows.Forms.Button btnCatalogChange;
        private System.Windows.Forms.Label lblCatalogFolder;
        private System.Windows.Forms.Label lblCatalogFolderDescr;
        private System.Windows.Forms.PictureBox pbCatalog;
    }
}

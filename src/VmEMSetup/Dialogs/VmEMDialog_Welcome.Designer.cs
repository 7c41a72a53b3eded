namespace VmEMSetup.Dialogs {
    partial class VmEMDialog_Welcome {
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
            this.wizardPageWelcome = new Cyleno.Controls.WizardPage();
            this.WelcomeInfo = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wizardPageWelcome.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPageWelcome);
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(539, 350);
            this.wizard1.SizeWizard = new System.Drawing.Size(555, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new Cyleno.Controls.WizardPage[] {
            this.wizardPageWelcome});
            // 
            // wizardPageWelcome
            // 
            this.wizardPageWelcome.Controls.Add(this.WelcomeInfo);
            this.wizardPageWelcome.Location = new System.Drawing.Point(0, 0);
            this.wizardPageWelcome.Name = "wizardPageWelcome";
            this.wizardPageWelcome.Size = new System.Drawing.Size(539, 302);
            this.wizardPageWelcome.Style = Cyleno.Controls.WizardPageStyle.ExteriorPage;
            this.wizardPageWelcome.TabIndex = 11;
            this.wizardPageWelcome.Title = "Welcome to the Veeam Backup Enterprise Manager Setup";
            // 
            // WelcomeInfo
            // 
            this.WelcomeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.WelcomeInfo.BackColor = System.Drawing.SystemColors.Window;
            this.WelcomeInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WelcomeInfo.Location = new System.Drawing.Point(174, 260);
            this.WelcomeInfo.Name = "WelcomeInfo";
            this.WelcomeInfo.Size = new System.Drawing.Size(353, 27);
            this.WelcomeInfo.TabIndex = 2;
            this.WelcomeInfo.Text = "This setup will guide you through the installation of Veeam Backup Enterprise Mana" +
                "ger on your computer. To continue, click Next.";
            // 
            // VmEMDialog_Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 350);
            this.Controls.Add(this.wizard1);
            this.Name = "VmEMDialog_Welcome";
            this.Text = "VmEMDialog_Welcome";
            this.wizard1.ResumeLayout(false);
            this.wizardPageWelcome.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Cyleno.Controls.Wizard wizard1;
        private Cyleno.Controls.WizardPage wizardPageWelcome;
        private System.Windows.Forms.Label WelcomeInfo;
    }
}

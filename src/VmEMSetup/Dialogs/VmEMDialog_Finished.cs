/*
 * Final wizard page. When shown, it turns off Back and reads the SetupResult setting to show
 * either the success text or the failure controls: heading, icon, message and a link that opens
 * the setup temp folder. It stores no data and names no custom dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardUtil;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_Finished : Form, VmSetupWizardTypes.Interfaces.ICustomDialog
    {
        private VmDialogEngineParameter m_dialogEngineParam = null;

        public VmEMDialog_Finished(VmDialogEngineParameter dialogEngineParam)
        {
            InitializeComponent();
            pbSetupFailed.Image = Image.FromFile(GeneralUtilProvider.AssemblyPath + @"res\failed.ico");
            this.m_dialogEngineParam = dialogEngineParam;
        }

        #region ICustomDialog Members

        public Cyleno.Controls.WizardPage GetWizardPage()
        {
            return wizardPageFinished;
        }

        public bool IsDialogEnabled()
        {
            return true;
        }

        public bool IsDialogPropertiesValid()
        {
            return true;
        }

        public void DialogAction()
        {
            m_dialogEngineParam.WizardController.SetBackButtonState(false);
            // SetupResult is cast to bool. True shows only the success text; false hides it and
            // shows the four failure controls.
            if ((bool)m_dialogEngineParam.SettingsHandler.Get("SetupResult"))
            {
                lblSetupSuccess.Visible = true;
                lblSetupFailed.Visible = false;
                lblSetupFailedLabel.Visible = false;
                pbSetupFailed.Visible = false;
                linkLabelLogs.Visible = false;
            }
            else
            {
                lblSetupSuccess.Visible = false;
                lblSetupFailed.Visible = true;
                lblSetupFailedLabel.Visible = true;
                pbSetupFailed.Visible = true;
                linkLabelLogs.Visible = true;
            }
        }

        #endregion

        #region ICustomDialog Members

        public string GetCustomDialog(int nProductIndex)
        {
            return string.Empty;        // return nothing
        }

        #endregion

        private void linkLabelLogs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The drive is taken from the system directory: "C:\Windows\system32" split on
                // backslashes gives "C:" first. That yields C:\ProgramData\Cyleno\Setup\Temp,
                // which is passed to Process.Start.
                System.Diagnostics.Process.Start(Environment.SystemDirectory.Split('\\')[0] + @"\ProgramData\Cyleno\Setup\Temp");
            }
            catch (Exception)
            {
                // Any failure to open the folder shows an error box and is not rethrown.
                MessageBox.Show(VmEMSetup.IDS_DEBUGDIR_FAIL, VmEMSetup.IDS_MB_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public List<object> GetDialogData()
        {
            List<object> lstData = new List<object>();
            // Returns an empty list, and SetDialogData ignores what it is given, so no values are
            // saved or restored for this page.
            return lstData;
        }

        public void SetDialogData(List<object> lstData)
        {
        }
    }
}

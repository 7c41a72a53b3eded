/*
 * License page for a fresh Enterprise install. On construction it asks the installer whether a
 * license is already in the registry and, if so, shows a notice. The path box is disabled, so a
 * path arrives only through the Browse dialog or SetDialogData. Next is enabled when the notice is
 * shown or a path is present. Validation stores the path as WebLicFile, then runs the page check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VmManagedSetupLib;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_LicPath : Form, VmSetupWizardTypes.Interfaces.ICustomDialog
    {
        private VmDialogEngineParameter m_dialogEngineParam = null;

        public VmEMDialog_LicPath(VmDialogEngineParameter dialogEngineParam)
        {
            InitializeComponent();
            this.m_dialogEngineParam = dialogEngineParam;
            VmMsiInstall install = m_dialogEngineParam.PackageHandleProvider.GetInstallHandle((int)VmProducts.Enterprise);
            // The custom action runs before the property is read. A LICENSEISFOUNDONREGISTRY value
            // of "1", compared ignoring case, shows the notice; any other value hides it.
            install.DoAction("VmaLicenseCheckRegistry64");
            lblLicFound.Visible = (0 == string.Compare(install.GetProperty("LICENSEISFOUNDONREGISTRY").ToString(), "1", true));
            install.CloseHandle();
        }

        #region ICustomDialog Members

        public Cyleno.Controls.WizardPage GetWizardPage()
        {
            return wizardPageLic;
        }

        public bool IsDialogEnabled()
        {
            // Shown only when neither Modify nor Repair is set and the configuration's Enterprise
            // entry is true.
            return !m_dialogEngineParam.SetupConfiguration.Modify && !m_dialogEngineParam.SetupConfiguration.Repair && m_dialogEngineParam.SetupConfiguration[(int)VmProducts.Enterprise];
        }
        public bool IsDialogPropertiesValid()
        {
            // The path is stored even when empty, which is the case when only the registry license
            // let Next through.
            VmPropertyHandler.Add("WebLicFile", tbLicFilePath.Text);
            return m_dialogEngineParam.CustomDialogExecutor.ExecuteCheckCustomDialog(wizardPageLic);
        }

        public void DialogAction()
        {
            // For example, no notice and an empty path disables Next, while either a notice or any
            // path enables it.
            m_dialogEngineParam.WizardController.SetNextButtonState(lblLicFound.Visible || (tbLicFilePath.Text.Length != 0));
        }

        #endregion

        #region ICustomDialog Members

        public string GetCustomDialog(int nProductIndex)
        {
            string szRetVal = string.Empty;
            switch (nProductIndex)
            {
                // Only the Enterprise index gives VBREM_License; all other indexes return an empty
                // string.
                case (int)VmProducts.Enterprise:
                    szRetVal = "VBREM_License";
                    break;
            }
            return szRetVal;
        }

        #endregion

        public List<object> GetDialogData()
        {
            List<object> lstData = new List<object>();

            lstData.Add(tbLicFilePath.Text);

            return lstData;
        }

        public void SetDialogData(List<object> lstData)
        {
            if (lstData.Count > 0)
            {
                tbLicFilePath.Text = lstData[0].ToString();
            }
        }

        private void btnLicFileBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "License files (*.lic)|*.lic";

            DialogResult retVal = fileDialog.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                tbLicFilePath.Text = fileDialog.FileName;                
            }

            // Tests the box rather than the dialog result, so a path kept from an earlier pick
            // still enables Next after Cancel. This handler never disables Next.
            if (tbLicFilePath.Text.Length > 0)
                m_dialogEngineParam.WizardController.SetNextButtonState(true);
        }
    }
}

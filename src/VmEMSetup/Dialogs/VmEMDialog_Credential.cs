/*
 * Wizard page for the service account. On construction it fills the user name box from the
 * Enterprise installer's account list, and the user can type a name or pick one with the account
 * picker. Next stays enabled only while a user name is present. On validation the name must
 * resolve through the account lookup; the name and password are then stored as both the web and
 * the catalog service credentials before the page check runs. GetDialogData and SetDialogData
 * carry the name and the password, in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VmManagedSetupLib;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardUtil;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_Credential : Form, VmSetupWizardTypes.Interfaces.ICustomDialog
    {
        private VmDialogEngineParameter m_dialogEngineParam = null;

        public VmEMDialog_Credential(VmDialogEngineParameter dialogEngineParam)
        {
            InitializeComponent();
            pbCredentials.Image = Image.FromFile(GeneralUtilProvider.AssemblyPath + @"res\CredUIDialogIcon.ico");
            // Must be set before EnumUserAccount runs. That method reads this field to get the
            // install handle, and setting the combo text raises TextChanged, which also uses it.
            this.m_dialogEngineParam = dialogEngineParam;            
            EnumUserAccount();
        }

        #region ICustomDialog Members

        public Cyleno.Controls.WizardPage GetWizardPage()
        {
            return wizardPageCred;
        }

        public bool IsDialogEnabled()
        {
            return true;
        }

        public bool IsDialogPropertiesValid()
        {
            bool bRetVal = false;            

            // An empty or null lookup result counts as an unknown account. Nothing is stored, and
            // an error naming the typed account is shown.
            if (!string.IsNullOrEmpty(VmAccountHelper.LookupAccount(cmbServiceUsername.Text)))
            {
                VmPropertyHandler.Add("WebServiceUser", cmbServiceUsername.Text);
                VmPropertyHandler.Add("WebServicePwd", tbServicePassword.Text);

                VmPropertyHandler.Add("CatalogServiceUser", cmbServiceUsername.Text);
                VmPropertyHandler.Add("CatalogServicePwd", tbServicePassword.Text);

                // The same name and password go to both services. The return value is the result
                // of the page check.
                bRetVal = m_dialogEngineParam.CustomDialogExecutor.ExecuteCheckCustomDialog(wizardPageCred);
            }
            else
            {
                MessageBox.Show(string.Format(VmEMSetup.IDS_ACCOUNT_LOOKUP_FAILED, cmbServiceUsername.Text), VmEMSetup.IDS_MB_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bRetVal;
        }

        public void DialogAction()
        {
            m_dialogEngineParam.WizardController.SetNextButtonState(cmbServiceUsername.Text.Length > 0);
        }

        #endregion

        #region ICustomDialog Members

        public string GetCustomDialog(int nProductIndex)
        {
            string szRetVal = string.Empty;
            // Only the Enterprise index yields a dialog name. Main and every other index give an
            // empty string.
            switch (nProductIndex)
            {
                case (int)VmProducts.Enterprise:
                    szRetVal = "VBREM_CredUI";
                    break;
                case (int)VmProducts.Main:
                    break;
                default:
                    szRetVal = string.Empty;        // return nothing
                    break;
            }
            return szRetVal;
        }

        #endregion

        private void EnumUserAccount()
        {
            // The using block disposes the install handle once the account list has been read.
            using (VmMsiInstall install = m_dialogEngineParam.PackageHandleProvider.GetInstallHandle((int)VmProducts.Enterprise))
            {
                // The custom action runs first. Then the VBREM_SERVICE_USER combo box is read from
                // the same handle. The box is rebuilt from that list, and its text is set to the
                // installer's current selection.
                install.DoAction("VmAEnumUserAccounts");
                VmMsiComboBox cmbUserAccount = new VmMsiComboBox("VBREM_SERVICE_USER", install.Handle);
                string[] tmpUserAccount = cmbUserAccount.Get();
                cmbServiceUsername.Items.Clear();
                for (int i = 0; i < tmpUserAccount.Length; i++)
                {
                    cmbServiceUsername.Items.Add(tmpUserAccount[i]);
                }
                cmbServiceUsername.Text = cmbUserAccount.GetSelection();
            }
        }

        private void btServiceBrowse_Click(object sender, EventArgs e)
        {
            // Makes sure the form has a window handle to pass to the picker.
            if (!IsHandleCreated)
                CreateHandle();

            string sAccount = VmObjectPickerProvider.GetAccountFromObjectPicker(Handle);
            // An empty result leaves both fields unchanged. A chosen account replaces the name and
            // clears the password, so a password typed for the previous name is not kept with the
            // new one.
            if (!string.IsNullOrEmpty(sAccount))
            {
                cmbServiceUsername.Text = sAccount;
                tbServicePassword.Text = "";
            }
        }

        private void cmbServiceUsername_TextChanged(object sender, EventArgs e)
        {
            // Next is enabled only for a non-empty name. Typing "a" enables it, and clearing the
            // box to "" disables it.
            m_dialogEngineParam.WizardController.SetNextButtonState(cmbServiceUsername.Text.Length > 0);
        }

        public List<object> GetDialogData()
        {
            List<object> lstData = new List<object>();

            lstData.Add(cmbServiceUsername.Text);
            lstData.Add(tbServicePassword.Text);

            return lstData;
        }

        public void SetDialogData(List<object> lstData)
        {
            // Expects the name at index 0 and the password at index 1, the order in which
            // GetDialogData writes them.
            if (lstData.Count > 0)
            {
                cmbServiceUsername.Text = lstData[0].ToString();
                tbServicePassword.Text = lstData[1].ToString();
            }
        }
    }
}

/*
 * Gets the SQL Server choice: either install a new local instance with a fixed name or use an
 * existing instance, plus a database name. The constructor fills the instance list from the local
 * machine. If an instance with that fixed name already exists, the install-new option is disabled.
 * IsDialogPropertiesValid checks the input and writes WebSqlSrv and WebSqlDB to VmPropertyHandler
 * and Sql2008 to the settings handler, which is where the summary page reads them. During an
 * upgrade, DialogAction fills the fields once from the registry. GetDialogData and SetDialogData
 * save and restore the three control values as a list in a fixed order.
 */
using System;
using System.Windows.Forms;
using Cyleno.Controls;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardTypes.Interfaces;
using VmSetupWizardUtil;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using VmSetupWizardUtil.SqlBrowser;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_Sql : Form, ICustomDialog
    {
        private VmDialogEngineParameter m_dialogEngineParam;
        private VmEMDialogEngine m_emDialogEngine;
        /// <summary>
        /// Makes the registry prefill run only on the first DialogAction of an upgrade, so later
        /// visits do not overwrite the user's edits.
        /// </summary>
        private bool m_bUpgradeInitialization = false;

        public VmEMDialog_Sql(VmDialogEngineParameter dialogEngineParam, VmEMDialogEngine emDialogEngine)
        {
            m_dialogEngineParam = dialogEngineParam;
            m_emDialogEngine = emDialogEngine;
            // Controls must exist before EnumerateLocalSql touches them.
            InitializeComponent();

            EnumerateLocalSql();
            tbVBRDbName.Text = "CylenoBackupReporting";
            
        }

        private void EnumerateLocalSql()
        {
            cmbSQLInstance.Items.Clear();
            string[] instances = VmSQLUtilProvider.GetLocalSQLInstances();
            foreach (string instanceName in instances)
            {
                cmbSQLInstance.Items.Add(instanceName);

                // Case-insensitive match against the machine name plus the fixed instance name; on
                // machine "HOST", "host\..." with the same instance part also matches.
                if (string.Compare(instanceName, System.Environment.MachineName + "\\VEEAMSQL2008R2", true) == 0)
                {
                    rbSQLInstallNew.Enabled = false;
                    rbSQLInstallNew.Checked = false;
                    rbSQLUseExisting.Checked = true;
                    // Called directly so the enabled states are correct even if the radio states
                    // did not change.
                    rbSQLInstallNewRenewStates();
                }
            }

            // Selecting the first entry replaces the designer's default combo text; with no local
            // instances that default text remains.
            if (cmbSQLInstance.Items.Count > 0)
                cmbSQLInstance.SelectedIndex = 0;
        }

        /// <summary>
        /// Both radio handlers call this; only rbSQLInstallNew.Checked decides, so instance, browse
        /// and database controls are usable only for "use existing".
        /// </summary>
        private void rbSQLInstallNewRenewStates()
        {
            if (rbSQLInstallNew.Checked)
            {
                btSQLBrowse.Enabled = false;
                cmbSQLInstance.Enabled = false;
                lblSqlInstance.Enabled = false;
                lblVBRDbName.Enabled = false;
                tbVBRDbName.Enabled = false;
            }
            else
            {
                cmbSQLInstance.Enabled = true;
                btSQLBrowse.Enabled = true;
                tbVBRDbName.Enabled = true;
                lblVBRDbName.Enabled = true;
                lblSqlInstance.Enabled = true;
            }

        }

        #region ICustomDialog Members

        public WizardPage GetWizardPage()
        {
            return wizardPageSQL;
        }

        public bool IsDialogEnabled()
        {
            // The page is skipped for modify and repair but shown for fresh installs and upgrades.
            return !m_dialogEngineParam.SetupConfiguration.Modify && !m_dialogEngineParam.SetupConfiguration.Repair;
        }

        public bool IsDialogPropertiesValid()
        {
            bool bState = true;

            // Checks run in order; the first failure shows one error message and the rest are
            // skipped.
            if (rbSQLUseExisting.Checked)
            {
                if (cmbSQLInstance.Text.Length == 0)
                {
                    MessageBox.Show(VmEMSetup.IDS_EMPTY_SQL_NAME, VmEMSetup.IDS_MB_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bState = false;
                }
                else if (tbVBRDbName.Text.Length == 0)
                {
                    MessageBox.Show(VmEMSetup.IDS_EMPTY_DB_NAME, VmEMSetup.IDS_MB_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bState = false;
                }
                else if (!VmSetupWizardUtil.VmSQLUtilProvider.CheckDBName(tbVBRDbName.Text))
                {
                    MessageBox.Show(VmEMSetup.IDS_INVALID_DB_NAME, VmEMSetup.IDS_MB_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bState = false;
                }
                else
                {
                    // Properties are written before the custom check runs and stay written even
                    // when the check returns false.
                    VmPropertyHandler.Add("WebSqlDB", tbVBRDbName.Text);
                    VmPropertyHandler.Add("WebSqlSrv", cmbSQLInstance.Text);

                    bState = m_dialogEngineParam.CustomDialogExecutor.ExecuteCheckCustomDialog(wizardPageSQL);

                    // Set to "false" whatever the check result was.
                    m_dialogEngineParam.SettingsHandler.Add("Sql2008", "false");
                }
            }
            else 
            {
                // The install-new path uses fixed names, performs no validation and always returns
                // true.
                VmPropertyHandler.Add("WebSqlDB", "CylenoBackupReporting");
                VmPropertyHandler.Add("WebSqlSrv", System.Environment.MachineName + "\\VEEAMSQL2008R2");
                m_dialogEngineParam.SettingsHandler.Add("Sql2008", "true");
            }

            return bState;
        }

        public void DialogAction()
        {
            if (m_dialogEngineParam.SetupConfiguration.Upgrade)
            {
                if (!m_bUpgradeInitialization)
                {
                    m_bUpgradeInitialization = true;
                    rbSQLUseExisting.Checked = true;

                    // If the key is missing, OpenSubKey returns null and nothing on the page
                    // changes.
                    RegistryKey VBServer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Cyleno\Cyleno Backup Reporting\");
                    if (VBServer != null)
                    {
                        string instanceName = VBServer.GetValue("SqlInstanceName", string.Empty).ToString();
                        string serverName = VBServer.GetValue("SqlServerName", string.Empty).ToString();
                        string dbName = VBServer.GetValue("SqlDatabaseName", string.Empty).ToString();

                        // Continues when either value is set; e.g. server "(local)" and instance
                        // "INST" on machine HOST give "HOST\INST".
                        if (!(string.IsNullOrEmpty(instanceName) && string.IsNullOrEmpty(serverName)))
                        {
                            if (string.Compare(serverName, "(local)", true) == 0)
                                serverName = System.Environment.MachineName;

                            if (!string.IsNullOrEmpty(instanceName))
                                serverName = serverName + "\\" + instanceName;

                            // Contains uses exact, case-sensitive string equality; if no entry
                            // matches, the name is added as a new last entry and selected.
                            if (cmbSQLInstance.Items.Contains(serverName) == false)
                            {
                                cmbSQLInstance.Items.Add(serverName);
                                cmbSQLInstance.SelectedIndex = cmbSQLInstance.Items.Count - 1;
                            }
                            else
                            {
                                cmbSQLInstance.SelectedIndex = cmbSQLInstance.Items.IndexOf(serverName);
                            }
                        }
                        // A stored database name replaces the default only when it is non-empty.
                        if (!string.IsNullOrEmpty(dbName))
                            tbVBRDbName.Text = dbName;
                        VBServer.Close();
                    }
                }
            }
        }

        public string GetCustomDialog(int nProductIndex)
        {
            string strResult = string.Empty;
            // Only the Enterprise product index gets a custom dialog name; every other index gets
            // an empty string.
            if (nProductIndex == (int)VmProducts.Enterprise)
                strResult = "VBREM_SQLSettings";

            return strResult;
        }

        #endregion

        private void rbSQLInstallNew_CheckedChanged(object sender, EventArgs e)
        {
            rbSQLInstallNewRenewStates();
        }

        private void rbSQLUseExisting_CheckedChanged(object sender, EventArgs e)
        {
            rbSQLInstallNewRenewStates();
        }

        private void btSQLBrowse_Click(object sender, EventArgs e)
        {
            // The icon path is the assembly folder combined with the engine's wizard icon file
            // name; the browser opens as a modal dialog over the main form.
            VmSqlBrowser sqlBrowseDlg = new VmSqlBrowser(Path.Combine(VmSetupWizardUtil.GeneralUtilProvider.AssemblyPath, m_emDialogEngine.GetWizardIcon()));

            // Only OK copies the result, written as combo text so that it can name an instance not
            // in the list.
            if (DialogResult.OK == sqlBrowseDlg.ShowDialog(m_dialogEngineParam.WizardController.MainFormHandle))
                cmbSQLInstance.Text = sqlBrowseDlg.Result;
        }

        public List<object> GetDialogData()
        {
            List<object> lstData = new List<object>();

            // Order is install-new flag, instance text, database name; SetDialogData reads the
            // same indices.
            lstData.Add(rbSQLInstallNew.Checked);
            lstData.Add(cmbSQLInstance.Text);
            lstData.Add(tbVBRDbName.Text);

            return lstData;
        }

        public void SetDialogData(List<object> lstData)
        {
            // An empty list leaves the controls unchanged; a non-empty list is read at indices 0
            // to 2.
            if (lstData.Count > 0)
            {
                // Checking one radio button clears the other, and their CheckedChanged handlers
                // update the enabled states.
                if (Convert.ToBoolean(lstData[0]))
                    rbSQLInstallNew.Checked = true;
                else
                    rbSQLUseExisting.Checked = true;

                cmbSQLInstance.Text = lstData[1].ToString();
                tbVBRDbName.Text = lstData[2].ToString();

            }
        }
    }
}

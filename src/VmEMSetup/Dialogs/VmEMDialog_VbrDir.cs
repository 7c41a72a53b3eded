/*
 * Wizard page for choosing the root catalog folder. A label holds the current path, and the browse
 * button replaces it with a folder on a fixed local drive. The page reports that path under the
 * CatalogPath property: the constructor registers the default label text, and
 * IsDialogPropertiesValid registers the current text again before the engine's check runs.
 * GetDialogData and SetDialogData carry the same text as a one-item list, and the page is offered
 * only on a fresh install that includes the Main product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using VmSetupWizardTypes.Interfaces;
using VmSetupWizardTypes.Global;
using Cyleno.Controls;
using System.Collections;
using VmSetupWizardUtil;
using VmSetupWizardDialogEngineLib;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_VbrDir : Form, ICustomDialog
    {
        /// <summary>
        /// Engine parameter read by IsDialogEnabled and IsDialogPropertiesValid without a null
        /// check, so the value passed to the constructor must not be null.
        /// </summary>
        private VmDialogEngineParameter m_dialogEngineParam = null;

        public VmEMDialog_VbrDir(VmDialogEngineParameter dialogEngineParam)
        {
                InitializeComponent();

                m_dialogEngineParam = dialogEngineParam;

                // The assembly path is joined directly with res\Folder.png, with no separator
                // added between them.
                pbCatalog.Image = Image.FromFile(GeneralUtilProvider.AssemblyPath + "res\\Folder.png");
                // Registers the designer's default label text, so CatalogPath has a value even if
                // the user never browses.
                VmPropertyHandler.Add("CatalogPath", lblCatalogFolder.Text); 
        }

        private void btnCatalogChange_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowseDlg = new FolderBrowserDialog();
            folderBrowseDlg.Description = VmEMSetup.IDS_FOLDERBROWSEDIALOG_HEADER;

            // Despite its name, the flag means "keep asking". It is cleared only when a folder on
            // a fixed local drive is accepted or the browser is cancelled.
            bool bValidDir = true;
            while (bValidDir)
            {
                if (folderBrowseDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strPath = string.Empty;
                    try
                    {
                        strPath = folderBrowseDlg.SelectedPath;
                        // A path that is not local shows the network-drive message, and the loop
                        // reopens the browser.
                        if (GeneralUtilProvider.IsPathLocal(strPath))
                        {
                            IEnumerable<DriveInfo> drives = DriveInfo.GetDrives();
                            // The drive is matched by the first character of the selected path;
                            // for example, D:\Catalog matches the drive named D:\. If more than
                            // one drive name matches, SingleOrDefault throws.
                            DriveInfo driveToCheck = drives.SingleOrDefault(driveInfo => driveInfo.Name.StartsWith(folderBrowseDlg.SelectedPath.Substring(0, 1)));
                            // Any exception in this block, including the one thrown for a
                            // non-fixed drive, ends in the invalid-path message and another pass
                            // of the loop.
                            if (driveToCheck.DriveType == DriveType.Fixed)
                            {
                                bValidDir = false;
                                lblCatalogFolder.Text = folderBrowseDlg.SelectedPath;
                            }
                            else
                                throw new Exception();
                        }
                        else
                            MessageBox.Show(VmEMSetup.IDS_NETWORK_DRIVE, VmEMSetup.IDS_MB_CAPTION,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(VmEMSetup.IDS_INVALID_PATH
                                        , VmEMSetup.IDS_MB_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    //Break
                    bValidDir = false;
                }
            }
            folderBrowseDlg.Dispose();
        }

        #region ICustomDialog Members

        public WizardPage GetWizardPage()
        {
            return wizardPageVbrFolder;
        }

        public bool IsDialogEnabled()
        {
            // True only when none of Modify, Repair or Upgrade is set and the Main product entry
            // is set; for example, a repair run hides the page even when Main is selected.
            return !m_dialogEngineParam.SetupConfiguration.Modify && !m_dialogEngineParam.SetupConfiguration.Repair && !m_dialogEngineParam.SetupConfiguration.Upgrade && m_dialogEngineParam.SetupConfiguration[(int)VmProducts.Main];
        }

        public bool IsDialogPropertiesValid()
        {
            // Stores the label text again, so the value under CatalogPath follows any browse made
            // before this page's check is executed.
            VmPropertyHandler.Add("CatalogPath", lblCatalogFolder.Text);
            return m_dialogEngineParam.CustomDialogExecutor.ExecuteCheckCustomDialog(wizardPageVbrFolder);
        }

        public void DialogAction()
        {
        }

        public string GetCustomDialog(int nProductIndex)
        {
            string strCustomDialog = String.Empty;
            switch (nProductIndex)
            {
                case (int)VmProducts.Main:
                    // Only the Main product index gets a check dialog name; every other index
                    // returns the empty string.
                    strCustomDialog = "VBRC_CatalogParams";
                    break;
            }

            return strCustomDialog;
        }

        public List<object> GetDialogData()
        {
            return new List<object>() 
            { 
                lblCatalogFolder.Text,
            };
        }

        public void SetDialogData(List<object> lstData)
        {
            // An empty list leaves the label unchanged. Only the first item is used, through
            // ToString, which matches the one-item list built by GetDialogData.
            if (lstData.Count > 0)
                lblCatalogFolder.Text = lstData[0].ToString();
        }

        #endregion
    }
}

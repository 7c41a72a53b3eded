/*
 * Builds the last page shown before installation, which summarizes the chosen configuration or,
 * for modify, repair and upgrade runs, shows only a caption. The constructor turns the designer
 * grid into a read-only two-column table. DialogAction then fills it with one label/value row per
 * setting, taken from the settings handler and from VmPropertyHandler, where the SQL page stores
 * the server and database names. Both branches of DialogAction end by turning the Next button into
 * Install. The page never blocks navigation and keeps no data of its own.
 */
using System.Windows.Forms;
using Cyleno.Controls;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardTypes.Interfaces;
using VmSetupWizardUtil;
using System.Collections.Generic;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_ReadyToInstall : Form, ICustomDialog
    {
        private VmDialogEngineParameter m_dialogEngineParam;

        public VmEMDialog_ReadyToInstall(VmDialogEngineParameter dialogEngineParam)
        {
            InitializeComponent();
            // Kept for DialogAction, which reads the setup mode, settings and wizard controller
            // from it.
            m_dialogEngineParam = dialogEngineParam;

            //insert a 'category' column
            DataGridViewColumn tempColumn = new DataGridViewColumn();
            tempColumn.Name = "Category";
            // One text-box cell template is shared by both columns, so every cell is plain text.
            DataGridViewCell textCellTemplate = new DataGridViewTextBoxCell();
            tempColumn.CellTemplate = textCellTemplate;
            // Columns are inserted at positions 0 and 1 so that AddRecord's two-element row fills
            // label first, then value.
            dataGridViewSummary.Columns.Insert(0, tempColumn);

            //insert a 'value' column
            tempColumn = new DataGridViewColumn();
            tempColumn.Name = "Value";
            tempColumn.CellTemplate = textCellTemplate;
            dataGridViewSummary.Columns.Insert(1, tempColumn);

            //set column widths
            dataGridViewSummary.Columns[0].Width = 150;
            // The value column gets whatever width is left; with the designer width of 513, that
            // is 513 - 150 - 20 = 343 pixels.
            dataGridViewSummary.Columns[1].Width = dataGridViewSummary.Width - dataGridViewSummary.Columns[0].Width - 20;
            // Wrapping in the value column, together with AutoResizeRows after filling, lets long
            // values such as the certificate message take several lines.
            dataGridViewSummary.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //no user actions on the datagridview are permitted
            dataGridViewSummary.AllowUserToAddRows = false;
            dataGridViewSummary.AllowUserToDeleteRows = false;
            dataGridViewSummary.AllowUserToOrderColumns = false;
            dataGridViewSummary.AllowUserToResizeColumns = false;
            dataGridViewSummary.AllowUserToResizeRows = false;
            dataGridViewSummary.ReadOnly = true;
            dataGridViewSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewSummary.ColumnHeadersVisible = false;
            dataGridViewSummary.RowHeadersVisible = false;

            //keep the color while a selection has been made by the user
            dataGridViewSummary.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Selection colours match the normal colours, so a clicked row looks unchanged.
            dataGridViewSummary.DefaultCellStyle.SelectionBackColor = dataGridViewSummary.DefaultCellStyle.BackColor;
            dataGridViewSummary.DefaultCellStyle.SelectionForeColor = dataGridViewSummary.DefaultCellStyle.ForeColor;
        }

        #region ICustomDialog Members

        public WizardPage GetWizardPage()
        {
            return wizardPageReadyToInstall;
        }

        /// <summary>
        /// Always true: the page is shown in every setup mode.
        /// </summary>
        public bool IsDialogEnabled()
        {
            return true;
        }

        /// <summary>
        /// Always true: this page has no input to reject.
        /// </summary>
        public bool IsDialogPropertiesValid()
        {
            return true;
        }

        private void AddRecord(string strLabel, string strData)
        {
            // A colon is appended to the label, so ("SQL Server", "HOST\INST") becomes the row
            // "SQL Server:" | "HOST\INST".
            string[] row = new string[] { strLabel + ":", strData };
            dataGridViewSummary.Rows.Add(row);
        }

        public void DialogAction()
        {
            // For modify, repair or upgrade no summary is built; the caption label sits at almost
            // the same spot as the "following configuration" label and takes its place.
            if (m_dialogEngineParam.SetupConfiguration.Modify || m_dialogEngineParam.SetupConfiguration.Repair || m_dialogEngineParam.SetupConfiguration.Upgrade)
            {
                dataGridViewSummary.Visible = false;
                lblReadyToInstall.Visible = false;
                lblFollowingConfig.Visible = false;
                lblModifyRepairCaption.Visible = true;
            }
            else
            {
                // Rows are cleared first so that coming back to this page does not duplicate them.
                dataGridViewSummary.Rows.Clear();

                // The installation folder row is added only when the setting exists and its text
                // is non-empty.
                object objRootDir = m_dialogEngineParam.SettingsHandler.Get("rootdir");

                //root/destination folder
                if (objRootDir != null && !string.IsNullOrEmpty(objRootDir.ToString()))
                    AddRecord("Installation folder", objRootDir.ToString());

                // Property values are shown as they are, whatever they hold; WebSqlSrv and
                // WebSqlDB are the values written by the SQL page's validation.
                AddRecord("SQL Server", VmPropertyHandler.Get("WebSqlSrv"));
                AddRecord("Database name", VmPropertyHandler.Get("WebSqlDB"));

                //EM service account
                AddRecord("Service account", VmPropertyHandler.Get("WebServiceUser"));                

                //em catalog service port
                if (m_dialogEngineParam.SetupConfiguration[(int)VmProducts.Main])
                    AddRecord("Catalog service port", VmPropertyHandler.Get("CatalogServicePort"));

                //EM service port
                AddRecord("Service port", VmPropertyHandler.Get("WebServicePort"));

                //EM web port (non-SSL)
                AddRecord("HTTP port", VmPropertyHandler.Get("WebTCPPort"));

                //EM web port (SSL)
                AddRecord("HTTPS port", VmPropertyHandler.Get("WebSSLPort"));

                //EM RestAPI web port (non-SSL)
                AddRecord("RestAPI HTTP port", VmPropertyHandler.Get("WebRestAPIHttpPort"));

                //EM RestAPI web port (SSL)
                AddRecord("RestAPI HTTPS port", VmPropertyHandler.Get("WebRestAPIHttpsPort"));

                //certificate name
                object objCertName = m_dialogEngineParam.SettingsHandler.Get("CertName");
                // With no CertName setting the row is left out; an empty one is shown as the
                // self-signed message instead of a blank value.
                if (objCertName != null)
                    AddRecord("Certificate", (string.IsNullOrEmpty(objCertName.ToString()) ? "Self-signed certificate will be generated automatically." : objCertName.ToString()));

                // Row heights are recalculated after all rows exist, so wrapped values are shown
                // in full.
                dataGridViewSummary.AutoResizeRows();
            }
            // Runs in both branches.
            m_dialogEngineParam.WizardController.SetNextButtonToInstall();
        }

        public string GetCustomDialog(int nProductIndex)
        {
            return string.Empty;
        }

        /// <summary>
        /// The page stores nothing, so an empty list is returned and SetDialogData ignores its
        /// input.
        /// </summary>
        public List<object> GetDialogData()
        {
            List<object> lstData = new List<object>();
            return lstData;
        }

        public void SetDialogData(List<object> lstData)
        {
        }

        #endregion
    }
}

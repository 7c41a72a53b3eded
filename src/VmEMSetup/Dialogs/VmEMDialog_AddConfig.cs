/*
 * Builds a single wizard page where the user enters six TCP ports and picks an SSL certificate
 * from the local machine store, with index 0 of the certificate list standing for generating a new
 * self-signed one. The constructor fills the certificate list and builds two parallel lists: the
 * port text boxes and their human-readable descriptions, in the same order. DialogAction lays out
 * the page once, depending on whether the catalog component is selected. IsDialogPropertiesValid
 * writes the chosen values as setup properties, then checks each visible port through an install
 * action and rejects duplicates. GetDialogData and SetDialogData save and restore the inputs as a
 * positional list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cyleno.Controls;

using VmSetupWizardTypes.Global;
using VmSetupWizardTypes.Interfaces;
using VmSetupWizardDialogEngineLib;
using VmManagedSetupLib;

using System.Security.Cryptography.X509Certificates;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_AddConfig : Form, ICustomDialog
    {
        /// <summary>
        /// Supplies the setup configuration, the install-handle provider, the settings store and
        /// the action executor used throughout the dialog.
        /// </summary>
        private VmDialogEngineParameter     m_dialogEngineParam;
        /// <summary>
        /// Port boxes in a fixed order; m_lstPortDescription must keep the same order so that index
        /// i of both lists names the same port.
        /// </summary>
        private List<TextBox>               m_lstPortTb;
        /// <summary>
        /// Set once DialogAction has positioned the controls, so later calls leave the layout
        /// alone.
        /// </summary>
        private bool                        m_bInit;
        private List<string>                m_lstPortDescription;

        public VmEMDialog_AddConfig(VmDialogEngineParameter dialogEngineParam)
        {
            InitializeComponent();
            m_dialogEngineParam = dialogEngineParam;
            EnumSSLCertificates();

            lblSSLGenerated.Visible = true;
            btnViewCert.Enabled = false;
            // Only "Generate new" is listed when the machine store holds no certificates, so the
            // box is disabled because there is nothing else to choose.
            cmbSSLCertificate.Enabled = 1 == cmbSSLCertificate.Items.Count ? false : true;
                
            m_lstPortTb = new List<TextBox>();
            m_lstPortTb.Add(tbEMSrvPort);
            m_lstPortTb.Add(tbEMHttpPort);
            m_lstPortTb.Add(tbEMHttpsPort);
            m_lstPortTb.Add(tbRestAPIHttpPort);
            m_lstPortTb.Add(tbRestAPIHttpsPort);
            m_lstPortTb.Add(tbCatalogPort);

            m_lstPortDescription = new List<string>();
            // The service-port description takes the product name from the Enterprise install
            // handle, which the using block disposes right after the read.
            using (VmMsiInstall emSetup = m_dialogEngineParam.PackageHandleProvider.GetInstallHandle((int)VmProducts.Enterprise))
            {
                m_lstPortDescription.Add(emSetup.GetProperty("ProductName") + " service port");
            }
            m_lstPortDescription.Add("website HTTP port");
            m_lstPortDescription.Add("website HTTPS port");
            m_lstPortDescription.Add("Cyleno Backup Restful API service HTTP port");
            m_lstPortDescription.Add("Cyleno Backup Restful API service HTTPS port");

            // The catalog description comes from the Main product's install handle and is added
            // last, matching tbCatalogPort's position in m_lstPortTb.
            using (VmMsiInstall bkpSetup = m_dialogEngineParam.PackageHandleProvider.GetInstallHandle((int)VmProducts.Main))
            {
                m_lstPortDescription.Add(bkpSetup.GetProperty("ProductName") + " service port");
            }
        }

        #region ICustomDialog Members

        public WizardPage GetWizardPage()
        {
            return wizardPagePorts;
        }

        public bool IsDialogEnabled()
        {
            // Enabled only for a fresh install; modify, repair and upgrade runs skip this page.
            return !m_dialogEngineParam.SetupConfiguration.Modify &&
                    !m_dialogEngineParam.SetupConfiguration.Repair &&
                    !m_dialogEngineParam.SetupConfiguration.Upgrade;
        }

        public bool IsDialogPropertiesValid()
        {
            bool bRes = true;

            // Properties are written before any check runs, so they hold the typed values even
            // when validation then fails.
            VmPropertyHandler.Add("CatalogServicePort", tbCatalogPort.Text);            
            VmPropertyHandler.Add("WebServicePort", tbEMSrvPort.Text);
            VmPropertyHandler.Add("WebTCPPort", tbEMHttpPort.Text);
            VmPropertyHandler.Add("WebSSLPort", tbEMHttpsPort.Text);
            VmPropertyHandler.Add("WebRestAPIHttpPort", tbRestAPIHttpPort.Text);
            VmPropertyHandler.Add("WebRestAPIHttpsPort", tbRestAPIHttpsPort.Text);  
      
            // Index 0 is "Generate new", so an empty certificate name is stored.
            if( 0 == cmbSSLCertificate.SelectedIndex )
            {
                VmPropertyHandler.Add("WebSSLName", string.Empty);
                m_dialogEngineParam.SettingsHandler.Add("CertName", string.Empty);
            }
            else
            {

                X509Store store = new X509Store(StoreLocation.LocalMachine);
                store.Open(OpenFlags.OpenExistingOnly);
            
                // Combo index i maps to store certificate i-1 because of the leading "Generate
                // new" entry; this relies on the store listing certificates in the same order as
                // when EnumSSLCertificates filled the list.
                VmPropertyHandler.Add("WebSSLName", store.Certificates[cmbSSLCertificate.SelectedIndex-1].GetCertHashString());
                m_dialogEngineParam.SettingsHandler.Add("CertName", cmbSSLCertificate.Text);

                store.Close();            
            }

            List<string> arrPorts = new List<string>();
            // Hidden boxes are skipped, so the catalog port is checked only when that component is
            // installed.
            for (int i = 0; i < m_lstPortTb.Count; i++)
            {
                if (m_lstPortTb[i].Visible)
                {
                    string sCheckingErr = string.Empty;
                    using (VmMsiInstall emSetup = m_dialogEngineParam.PackageHandleProvider.GetInstallHandle((int)VmProducts.Enterprise))
                    {
                        // The port and its description are passed in as properties, the check
                        // action runs, and the result property is read back; only the exact string
                        // "1" counts as success.
                        emSetup.SetProperty("VM_CHECK_TCP_PORT", m_lstPortTb[i].Text);
                        emSetup.SetProperty("VM_CHECK_TCP_PORT_NAME", m_lstPortDescription[i]);

                        m_dialogEngineParam.CustomDialogExecutor.DoActionWithUIHandling(emSetup, "VmaCheckLocalTcpBackup");

                        sCheckingErr = emSetup.GetProperty("VM_CHECK_TCP_PORT_RESULT");
                        if (string.Compare(sCheckingErr, "1") != 0)
                        {
                            // On the first failing port the loop stops and that box's text is
                            // selected so the user can retype it.
                            bRes = false;
                            m_lstPortTb[i].Focus();
                            m_lstPortTb[i].SelectionStart = 0;
                            m_lstPortTb[i].SelectionLength = m_lstPortTb[i].Text.Length;
                            break;
                        }
                    }

                    arrPorts.Add(m_lstPortTb[i].Text);
                }
            }

            if (bRes)
            {
                // Each ordered pair of visible boxes is compared as text. For example, with HTTP
                // port 9080 and catalog port 9080, the match is found at i=1, j=5, and
                // tbEMHttpPort gets focus. Leading zeros are already trimmed on Leave, so "09080"
                // compares equal to "9080".
                for (int i = 0; i < m_lstPortTb.Count; i++)
                {
                    for (int j = 0; j < m_lstPortTb.Count; j++)
                    {
                        if (i != j && m_lstPortTb[i].Visible && m_lstPortTb[j].Visible)
                        {
                            if (string.Compare(m_lstPortTb[i].Text, m_lstPortTb[j].Text) == 0)
                            {
                                MessageBox.Show(VmEMSetup.IDS_SAME_PORTS,
                                                VmEMSetup.IDS_MB_CAPTION,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                m_lstPortTb[i].Focus();
                                m_lstPortTb[i].SelectionStart = 0;
                                m_lstPortTb[i].SelectionLength = m_lstPortTb[i].Text.Length;
                                bRes = false;
                                break;
                            }
                        }
                    }

                    // Carries the inner loop's break out of the outer loop, so only one error
                    // message is shown.
                    if (!bRes)
                    {
                        break;
                    }
                }
            }

            return bRes;
        }

        public void DialogAction()
        {
            // Runs once, because the catalog selection that drives this layout is read only on the
            // first call.
            if (!m_bInit)
            {
                lblCatalogPort.Visible = m_dialogEngineParam.SetupConfiguration[VmProductType.Catalog];
                tbCatalogPort.Visible = m_dialogEngineParam.SetupConfiguration[VmProductType.Catalog];

                if (!lblCatalogPort.Visible)
                {
                    // The generated-certificate note takes lblUseCert's old spot before lblUseCert
                    // moves, so the order of these assignments matters; the certificate row then
                    // moves up into the empty catalog row.
                    lblSSLGenerated.Location = lblUseCert.Location;

                    lblUseCert.Location = lblCatalogPort.Location;
                    cmbSSLCertificate.Location = tbCatalogPort.Location;

                    btnViewCert.Location = new Point(btnViewCert.Location.X, cmbSSLCertificate.Location.Y - 1);
                }
                else
                {
                    // Rows are 26 pixels apart. From the catalog row at y 209/206, the label goes
                    // to 235, the note to 261 and the combo to 232. The button sits 1 pixel above
                    // the combo, at 231.
                    lblUseCert.Location = new Point(lblCatalogPort.Location.X, lblCatalogPort.Location.Y + 26);
                    lblSSLGenerated.Location = new Point(lblUseCert.Location.X, lblUseCert.Location.Y + 26);

                    cmbSSLCertificate.Location = new Point(tbCatalogPort.Location.X, tbCatalogPort.Location.Y + 26);
                    btnViewCert.Location = new Point(btnViewCert.Location.X, cmbSSLCertificate.Location.Y - 1);
                }

                m_bInit = true;
            }
        }

        public string GetCustomDialog(int nProductIndex)
        {
            return string.Empty;
        }

        private void EnumSSLCertificates()
        {            
            // This placeholder occupies index 0, which every other method treats as "generate a
            // self-signed certificate".
            cmbSSLCertificate.Items.Add("Generate new");

            X509Store store = new X509Store(StoreLocation.LocalMachine);
            store.Open(OpenFlags.OpenExistingOnly);
            
            foreach( X509Certificate2 cert in store.Certificates )
            {
                if (cert.FriendlyName.Length > 0)
                {
                    cmbSSLCertificate.Items.Add(cert.FriendlyName);
                }
                else
                {
                
                    // Without a friendly name, the entry shows the subject's simple name plus the
                    // expiration string up to its first space.
                    cmbSSLCertificate.Items.Add(cert.GetNameInfo(X509NameType.SimpleName, false) + ", Exp: " + cert.GetExpirationDateString().Split(new char[]{' '})[0]);
                }
            }
            if (cmbSSLCertificate.Items.Count > 0)
            {
                // Selecting index 0 raises SelectedIndexChanged, which shows the generated note
                // and disables the view button.
                cmbSSLCertificate.SelectedIndex = 0;
            }

            store.Close();
        }

        private void btnViewCert_Click(object sender, EventArgs e)
        {
            // Index 0 has no certificate behind it, so nothing is shown for it.
            if (cmbSSLCertificate.SelectedIndex > 0)
            {

                X509Store store = new X509Store(StoreLocation.LocalMachine);
                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2UI.DisplayCertificate(store.Certificates[cmbSSLCertificate.SelectedIndex-1]);

                store.Close();
            }
        }

        private void cmbSSLCertificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The note and the view button are mutually exclusive: the note shows for "Generate
            // new" and the button is enabled for a real certificate.
            lblSSLGenerated.Visible = 0 == cmbSSLCertificate.SelectedIndex? true: false;
            btnViewCert.Enabled = !lblSSLGenerated.Visible;
        }

        public List<object> GetDialogData()
        {
            // Seven entries in a fixed order: five ports, the catalog port, then the certificate
            // index. SetDialogData reads them back by the same positions.
            return new List<object>() { tbEMSrvPort.Text, 
                                        tbEMHttpPort.Text,
                                        tbEMHttpsPort.Text,
                                        tbRestAPIHttpPort.Text,
                                        tbRestAPIHttpsPort.Text,
                                        tbCatalogPort.Text,
                                        cmbSSLCertificate.SelectedIndex
            };
        }

        public void SetDialogData(List<object> lstData)
        {
            // An empty list leaves the defaults; a non-empty list must hold all seven entries in
            // GetDialogData's order.
            if (lstData.Count > 0)
            {
                tbEMSrvPort.Text = lstData[0].ToString();
                tbEMHttpPort.Text = lstData[1].ToString();
                tbEMHttpsPort.Text = lstData[2].ToString();
                tbRestAPIHttpPort.Text = lstData[3].ToString();
                tbRestAPIHttpsPort.Text = lstData[4].ToString();
                tbCatalogPort.Text = lstData[5].ToString();
                // Setting the index raises SelectedIndexChanged, which restores the note's
                // visibility and the button's state along with it.
                cmbSSLCertificate.SelectedIndex  = Convert.ToInt32(lstData[6]);                
            }
        }

        #endregion

        private void tbEMSrvPort_Leave(object sender, EventArgs e)
        {
            // Trims leading zeros so that duplicate detection compares canonical text; "0" or
            // "000" becomes an empty string.
            tbEMSrvPort.Text = tbEMSrvPort.Text.TrimStart('0');
        }

        private void tbEMHttpPort_Leave(object sender, EventArgs e)
        {
            tbEMHttpPort.Text = tbEMHttpPort.Text.TrimStart('0');
        }

        private void tbEMHttpsPort_Leave(object sender, EventArgs e)
        {
            tbEMHttpsPort.Text = tbEMHttpsPort.Text.TrimStart('0');
        }

        private void tbRestAPIHttpPort_Leave(object sender, EventArgs e)
        {
            tbRestAPIHttpPort.Text = tbRestAPIHttpPort.Text.TrimStart('0');
        }

        private void tbRestAPIHttpsPort_Leave(object sender, EventArgs e)
        {
            tbRestAPIHttpsPort.Text = tbRestAPIHttpsPort.Text.TrimStart('0');
        }

        private void tbCatalogPort_Leave(object sender, EventArgs e)
        {
            tbCatalogPort.Text = tbCatalogPort.Text.TrimStart('0');
        }
    }
}

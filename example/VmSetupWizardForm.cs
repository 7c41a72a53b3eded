// The host example: a short setup wizard program that loads VmEMDialogEngine as the host does, shows its pages with
// Back / Next / Cancel, and at Install hands the values to the installer stand-in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cyleno.Controls;
using Microsoft.Win32;
using VmEMSetup;
using VmManagedSetupLib;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardUtil;

namespace VmEMSetupExample
{
    /// <summary>
    /// Hosts the engine's wizard pages one at a time in a single panel and keeps a history of
    /// visited page indexes for Back. As IWizardController, it lets the current page's dialog
    /// enable or disable Back and Next and turn Next into Install.
    /// </summary>
    public class VmSetupWizardForm : Form, IWizardController
    {
        // The values that each product's package is installed with: product 0, the catalog; product 1, Enterprise Manager.
        private static readonly string[][] s_arrProductProperties =
        {
            new[] { "CatalogPath", "CatalogServicePort", "CatalogServiceUser", "CatalogServicePwd" },
            new[] { "WebLicFile", "WebServiceUser", "WebServicePwd", "WebSqlSrv", "WebSqlDB", "WebServicePort", "WebTCPPort",
                    "WebSSLPort", "WebRestAPIHttpPort", "WebRestAPIHttpsPort", "WebSSLName" }
        };

        private readonly VmEMDialogEngine m_dialogEngine;
        private readonly VmDialogEngineParameter m_dialogEngineParam;
        private readonly List<VmWizardPageInfo> m_lstPages;
        private readonly List<VmDialog> m_lstDialogs;
        /// <summary>
        /// Holds the indexes of the pages shown before the current one. Next pushes onto it and
        /// Back pops from it, so Back returns to the page the user actually came from, and disabled
        /// pages that were skipped are skipped again.
        /// </summary>
        private readonly Stack<int> m_stackShownPages = new Stack<int>();
        private readonly Panel m_pnlPage = new Panel();
        private readonly PictureBox m_pbSideImage = new PictureBox();
        private readonly PictureBox m_pbTopImage = new PictureBox();
        private readonly Button m_btnBack = new Button();
        private readonly Button m_btnNext = new Button();
        private readonly Button m_btnCancel = new Button();
        /// <summary>
        /// -1 means no page is shown yet, so the first ShowPage call has nothing to remove from the
        /// panel.
        /// </summary>
        private int m_nPage = -1;
        /// <summary>
        /// Set only by SetNextButtonToInstall and cleared by every ShowPage, so only the page that
        /// asked for it installs when Next is pressed.
        /// </summary>
        private bool m_bInstallOnNext;

        public VmSetupWizardForm(VmEMDialogEngine dialogEngine, VmSetupConfiguration setupConfiguration)
        {
            SuspendLayout();
            Text = "Cyleno Backup Enterprise Manager Setup";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ClientSize = new Size(539, 350);
            m_pnlPage.SetBounds(0, 0, 539, 302);
            m_pbSideImage.SetBounds(0, 0, WizardPage.SideImageWidth, 302);
            m_pbTopImage.SetBounds(539 - 60, 4, 56, 56);
            m_pbSideImage.SizeMode = PictureBoxSizeMode.StretchImage;
            m_pbTopImage.SizeMode = PictureBoxSizeMode.Zoom;
            m_pnlPage.Controls.AddRange(new Control[] { m_pbSideImage, m_pbTopImage });
            // Back pops the previous index and does not push the current one, so the history
            // shrinks by one with each step back.
            AddButton(m_btnBack, "< &Back", 283, delegate { ShowPage(m_stackShownPages.Pop()); });
            AddButton(m_btnNext, "&Next >", 364, delegate { Next(); });
            // Cancel records a failed result and jumps straight to the last page, which serves as
            // the finish page.
            AddButton(m_btnCancel, "Cancel", 452, delegate { ShowFinished(false); });
            Controls.Add(m_pnlPage);
            // Scaled as the dialogs' pages are.
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ResumeLayout(false);

            m_dialogEngine = dialogEngine;
            m_dialogEngineParam = new VmDialogEngineParameter(setupConfiguration, this, dialogEngine);
            // Added before Initialize so the engine already has a root directory when it sets up
            // its dialogs.
            m_dialogEngineParam.SettingsHandler.Add("rootdir", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), dialogEngine.GetDefaultPath()));
            dialogEngine.Initialize(m_dialogEngineParam, 2);
            // The page list and the dialog list are parallel: the dialog at index i drives the
            // page at index i, and every method below relies on that.
            m_lstPages = dialogEngine.GetWizardPagesList();
            m_lstDialogs = dialogEngine.GetDialogList();

            Icon = new Icon(GeneralUtilProvider.AssemblyPath + dialogEngine.GetWizardIcon());
            m_pbSideImage.Image = Image.FromFile(GeneralUtilProvider.AssemblyPath + dialogEngine.GetWelcomeImage());
            m_pbTopImage.Image = Image.FromFile(GeneralUtilProvider.AssemblyPath + dialogEngine.GetTopImage());
            // Starts at the first enabled dialog, so a disabled first page is never shown.
            ShowPage(NextShownPage(0));
        }

        #region IWizardController Members

        public IWin32Window MainFormHandle
        {
            get { return this; }
        }

        public void SetNextButtonState(bool bEnabled)
        {
            m_btnNext.Enabled = bEnabled;
        }

        public void SetBackButtonState(bool bEnabled)
        {
            m_btnBack.Enabled = bEnabled;
        }

        public void SetNextButtonToInstall()
        {
            m_bInstallOnNext = true;
            m_btnNext.Text = "&Install";
        }

        #endregion

        private void AddButton(Button btn, string strText, int nLeft, EventHandler onClick)
        {
            btn.Text = strText;
            btn.SetBounds(nLeft, 315, 75, 23);
            btn.Click += onClick;
            Controls.Add(btn);
        }

        /// <summary>
        /// Returns nPage itself when its dialog is enabled, and otherwise walks forward. For
        /// example, if the dialogs at 3 and 4 are disabled, passing 3 returns 5.
        /// </summary>
        private int NextShownPage(int nPage)
        {
            while (!m_lstDialogs[nPage].CustomDialog.IsDialogEnabled())
                nPage++;
            return nPage;
        }

        private void ShowPage(int nPage)
        {
            if (m_nPage >= 0)
                m_pnlPage.Controls.Remove(m_lstPages[m_nPage].Page);

            WizardPage page = m_lstPages[nPage].Page;
            m_pnlPage.Controls.Add(page);
            // Sending the page to the back keeps the side and top images in front of it. The side
            // image shows on non-Standard pages and the top image on Standard ones.
            page.SendToBack();
            m_pbSideImage.Visible = page.Style != WizardPageStyle.Standard;
            m_pbTopImage.Visible = page.Style == WizardPageStyle.Standard;

            // On the last page, Next becomes Finish and Cancel is disabled, since there is nothing
            // left to cancel.
            bool bFinished = nPage == m_lstPages.Count - 1;
            m_nPage = nPage;
            m_bInstallOnNext = false;
            m_btnNext.Text = bFinished ? "&Finish" : "&Next >";
            m_btnNext.Enabled = true;
            m_btnBack.Enabled = m_stackShownPages.Count > 0;
            m_btnCancel.Enabled = !bFinished;
            // Runs last, after the default button states are set, so the dialog can override them
            // or call SetNextButtonToInstall.
            m_lstDialogs[nPage].CustomDialog.DialogAction();
        }

        private void Next()
        {
            if (m_nPage == m_lstPages.Count - 1)
            {
                Close();
            }
            else if (m_lstDialogs[m_nPage].CustomDialog.IsDialogPropertiesValid())
            {
                if (m_bInstallOnNext)
                {
                    Install();
                    ShowFinished(true);
                }
                else
                {
                    // The current index is pushed before moving on, so Back comes back here.
                    m_stackShownPages.Push(m_nPage);
                    ShowPage(NextShownPage(m_nPage + 1));
                }
            }
        }

        private void ShowFinished(bool bSetupResult)
        {
            // Stored before the finish page is shown, so that page's DialogAction can read the
            // result.
            m_dialogEngineParam.SettingsHandler.Add("SetupResult", bSetupResult);
            ShowPage(m_lstPages.Count - 1);
        }

        private void Install()
        {
            // The prerequisite runs only when the setting is exactly the string "true". Its
            // parameters are read by position: 0 is the instance name, 1 the service account and 2
            // the password.
            if (string.Equals(m_dialogEngineParam.SettingsHandler.Get("Sql2008") as string, "true"))
            {
                List<object> lstSql = m_dialogEngine.GetInstallStagePrereqParameter("Sql2008");
                VmMsiInstall.Install("SQL Server 2008 R2", new Dictionary<string, string>
                {
                    { "INSTANCENAME", lstSql[0].ToString() },
                    { "SQLSVCACCOUNT", lstSql[1].ToString() },
                    { "SQLSVCPASSWORD", lstSql[2].ToString() }
                });
            }

            // Installs one package per row of the property table. Each property name is looked up
            // in the engine and passed on under the same name.
            for (int nProductIndex = 0; nProductIndex < s_arrProductProperties.Length; nProductIndex++)
            {
                // Each handle is used only to read the product name and is disposed before the
                // next product.
                using (VmMsiInstall install = m_dialogEngineParam.PackageHandleProvider.GetInstallHandle(nProductIndex))
                {
                    VmMsiInstall.Install(install.GetProperty("ProductName"),
                                         s_arrProductProperties[nProductIndex].ToDictionary(strName => strName, strName => m_dialogEngine.GetPropertyValue(strName)));
                }
            }
        }

        [STAThread]
        public static void Main(string[] args)
        {
            VmEMDialogEngine dialogEngine = new VmEMDialogEngine();
            // When the launch condition fails, setup exits before any window is created.
            if (!dialogEngine.LaunchCondition())
                return;

            VmSetupConfiguration setupConfiguration = new VmSetupConfiguration(true, true);
            // Each switch may appear anywhere in the arguments and is matched without regard to
            // case.
            setupConfiguration.Modify = args.Contains("/modify", StringComparer.OrdinalIgnoreCase);
            setupConfiguration.Repair = args.Contains("/repair", StringComparer.OrdinalIgnoreCase);
            using (RegistryKey uninstallKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + dialogEngine.GetUninstallKeyName()))
            {
                // An existing uninstall entry under the local machine hive means a plain upgrade,
                // but only when neither /modify nor /repair was given.
                setupConfiguration.Upgrade = !setupConfiguration.Modify && !setupConfiguration.Repair && uninstallKey != null;
            }

            Application.EnableVisualStyles();
            Application.Run(new VmSetupWizardForm(dialogEngine, setupConfiguration));
        }
    }
}

// Replaces the host's VmSetupWizardDialogEngineLib library: the dialog processor that keeps the engine's dialogs,
// the parameter that the host hands the engine, the packages' sessions, and the checks of the packages' dialogs.
using System.Collections.Generic;
using System.Windows.Forms;
using Cyleno.Controls;
using VmManagedSetupLib;
using VmSetupWizardTypes.Enums;
using VmSetupWizardTypes.Global;
using VmSetupWizardTypes.Interfaces;

namespace VmSetupWizardDialogEngineLib
{
    // Keeps the dialogs in their order and hands the host their pages and the dialogs. The page count, the product
    // count and the page map place the host's predefined dialogs, and this engine's dialogs stand for all of them.
    public class VmDialogProcessor
    {
        private readonly List<VmDialog> m_lstDialogs;

        public VmDialogProcessor(List<ICustomDialog> lstCustomDialogs, int nPageCount, int nProductCount,
                                 Dictionary<int, VmPredefinedDialog> userPageMapper)
        {
            m_lstDialogs = lstCustomDialogs.ConvertAll(customDialog => new VmDialog(customDialog));
        }

        public List<VmWizardPageInfo> GetWizardPagesList()
        {
            return m_lstDialogs.ConvertAll(dialog => new VmWizardPageInfo(dialog.CustomDialog.GetWizardPage()));
        }

        public List<VmDialog> GetDialogList()
        {
            return new List<VmDialog>(m_lstDialogs);
        }
    }

    public class VmDialogEngineParameter
    {
        public VmDialogEngineParameter(VmSetupConfiguration setupConfiguration, IWizardController wizardController,
                                       IDialogEngine dialogEngine)
        {
            SetupConfiguration = setupConfiguration;
            WizardController = wizardController;
            SettingsHandler = new VmSettingsHandler();
            PackageHandleProvider = new VmPackageHandleProvider();
            CustomDialogExecutor = new VmCustomDialogExecutor(this, dialogEngine);
        }

        public VmSetupConfiguration SetupConfiguration { get; private set; }

        public VmSettingsHandler SettingsHandler { get; private set; }

        public IWizardController WizardController { get; private set; }

        public VmPackageHandleProvider PackageHandleProvider { get; private set; }

        public VmCustomDialogExecutor CustomDialogExecutor { get; private set; }
    }

    public class VmPackageHandleProvider
    {
        // Opens a session on the package of that product.
        public VmMsiInstall GetInstallHandle(int nProductIndex)
        {
            return new VmMsiInstall(nProductIndex);
        }
    }

    public class VmCustomDialogExecutor
    {
        private readonly VmDialogEngineParameter m_dialogEngineParam;
        private readonly IDialogEngine m_dialogEngine;

        public VmCustomDialogExecutor(VmDialogEngineParameter dialogEngineParam, IDialogEngine dialogEngine)
        {
            m_dialogEngineParam = dialogEngineParam;
            m_dialogEngine = dialogEngine;
        }

        // Runs, in the session of each product that the setup installs, the check of the package dialog that the
        // page's dialog names for it; false as soon as one refuses.
        public bool ExecuteCheckCustomDialog(WizardPage wizardPage)
        {
            ICustomDialog customDialog = m_dialogEngine.GetDialogList().Find(dialog => dialog.CustomDialog.GetWizardPage() == wizardPage).CustomDialog;
            for (int nProductIndex = 0; nProductIndex < m_dialogEngineParam.SetupConfiguration.ProductCount; nProductIndex++)
            {
                string strPackageDialog = customDialog.GetCustomDialog(nProductIndex);
                if (m_dialogEngineParam.SetupConfiguration[nProductIndex] && strPackageDialog.Length > 0)
                {
                    using (VmMsiInstall install = m_dialogEngineParam.PackageHandleProvider.GetInstallHandle(nProductIndex))
                    {
                        if (!ShowError(install, install.CheckDialog(strPackageDialog)))
                            return false;
                    }
                }
            }
            return true;
        }

        // Runs the custom action and shows the error that it reports.
        public void DoActionWithUIHandling(VmMsiInstall install, string strAction)
        {
            ShowError(install, install.DoAction(strAction));
        }

        private static bool ShowError(VmMsiInstall install, string strError)
        {
            if (strError.Length > 0)
                MessageBox.Show(strError, install.GetProperty("ProductName"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return strError.Length == 0;
        }
    }
}

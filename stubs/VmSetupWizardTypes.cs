// Replaces the host's VmSetupWizardTypes library: the interfaces that the dialogs and the dialog engine implement,
// the predefined dialogs, the products, the named values that the pages set, and the setup's configuration and
// window as the host hands them to the engine.
using System.Collections.Generic;
using System.Windows.Forms;
using Cyleno.Controls;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardTypes.Interfaces;

namespace VmSetupWizardTypes.Interfaces
{
    public interface ICustomDialog
    {
        WizardPage GetWizardPage();
        bool IsDialogEnabled();
        bool IsDialogPropertiesValid();
        void DialogAction();
        string GetCustomDialog(int nProductIndex);
        List<object> GetDialogData();
        void SetDialogData(List<object> lstData);
    }

    public interface IDialogEngine
    {
        void Initialize(VmDialogEngineParameter dialogEngineParam, int nProductCount);
        List<VmWizardPageInfo> GetWizardPagesList();
        List<VmDialog> GetDialogList();
        string GetPropertyValue(string strPropertyAlias);
        List<object> GetInstallStagePrereqParameter(string strParamName);
        string GetWelcomeImage();
        string GetWizardIcon();
        string GetTopImage();
        string GetDefaultPath();
        string GetUninstallKeyName();
        bool LaunchCondition();
    }
}

namespace VmSetupWizardTypes.Enums
{
    public enum VmPredefinedDialog
    {
        LICENSE,
        CREDENTIAL,
        SQL,
        UPGRADE,
        DBSELECTION,
        READYTOINSTALL
    }
}

namespace VmSetupWizardTypes.Global
{
    // The setup's products by their index: the catalog is product 0.
    public enum VmProducts
    {
        Main = 0,
        Enterprise = 1
    }

    public enum VmProductType
    {
        Catalog = VmProducts.Main
    }

    // The named string values that the pages set and the engine and the host read back.
    public static class VmPropertyHandler
    {
        private static readonly Dictionary<string, string> s_dicProperties = new Dictionary<string, string>();

        public static void Add(string strName, string strValue)
        {
            s_dicProperties[strName] = strValue;
        }

        public static string Get(string strName)
        {
            string strValue;
            return s_dicProperties.TryGetValue(strName, out strValue) ? strValue : string.Empty;
        }
    }

    // The named objects that the host and the pages share: null for one not set.
    public class VmSettingsHandler
    {
        private readonly Dictionary<string, object> m_dicSettings = new Dictionary<string, object>();

        public void Add(string strName, object objValue)
        {
            m_dicSettings[strName] = objValue;
        }

        public object Get(string strName)
        {
            object objValue;
            m_dicSettings.TryGetValue(strName, out objValue);
            return objValue;
        }
    }

    // The setup's mode, none of them a fresh install, and which products it installs.
    public class VmSetupConfiguration
    {
        private readonly bool[] m_arrProductInstalled;

        public VmSetupConfiguration(params bool[] arrProductInstalled)
        {
            m_arrProductInstalled = arrProductInstalled;
        }

        public bool Modify { get; set; }

        public bool Repair { get; set; }

        public bool Upgrade { get; set; }

        public bool this[int nProductIndex]
        {
            get { return m_arrProductInstalled[nProductIndex]; }
        }

        public bool this[VmProductType productType]
        {
            get { return m_arrProductInstalled[(int)productType]; }
        }

        internal int ProductCount
        {
            get { return m_arrProductInstalled.Length; }
        }
    }

    // The host's window, as the pages steer it.
    public interface IWizardController
    {
        IWin32Window MainFormHandle { get; }
        void SetNextButtonState(bool bEnabled);
        void SetBackButtonState(bool bEnabled);
        void SetNextButtonToInstall();
    }

    public class VmWizardPageInfo
    {
        public VmWizardPageInfo(WizardPage wizardPage)
        {
            Page = wizardPage;
        }

        public WizardPage Page { get; private set; }
    }

    public class VmDialog
    {
        public VmDialog(ICustomDialog customDialog)
        {
            CustomDialog = customDialog;
        }

        public ICustomDialog CustomDialog { get; private set; }
    }
}

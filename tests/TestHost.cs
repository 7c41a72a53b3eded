using System.Collections.Generic;
using System.Windows.Forms;
using VmEMSetup;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardTypes.Interfaces;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VmEMSetup.Tests
{
    // The host's part, as the example does it: the parameter with this as the window, and the engine initialized.
    public class TestHost : IWizardController
    {
        public TestHost(VmSetupConfiguration setupConfiguration)
        {
            Engine = new VmEMDialogEngine();
            Param = new VmDialogEngineParameter(setupConfiguration, this, Engine);
            Engine.Initialize(Param, 2);
        }

        public VmEMDialogEngine Engine { get; private set; }

        public VmDialogEngineParameter Param { get; private set; }

        public bool NextEnabled { get; private set; }

        public bool BackEnabled { get; private set; }

        public bool NextIsInstall { get; private set; }

        public IWin32Window MainFormHandle
        {
            get { return null; }
        }

        public void SetNextButtonState(bool bEnabled)
        {
            NextEnabled = bEnabled;
        }

        public void SetBackButtonState(bool bEnabled)
        {
            BackEnabled = bEnabled;
        }

        public void SetNextButtonToInstall()
        {
            NextIsInstall = true;
        }

        public static VmSetupConfiguration FreshInstall()
        {
            return new VmSetupConfiguration(true, true);
        }

        public ICustomDialog Dialog(int nIndex)
        {
            return Engine.GetDialogList()[nIndex].CustomDialog;
        }
    }
}

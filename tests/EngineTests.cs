using System.Collections.Generic;
using VmSetupWizardTypes.Global;
using Xunit;

namespace VmEMSetup.Tests
{
    public class EngineTests
    {
        [Fact]
        public void InitializeListsTheEightPagesInTheEnginesOrder()
        {
            TestHost host = new TestHost(TestHost.FreshInstall());

            List<VmWizardPageInfo> lstPages = host.Engine.GetWizardPagesList();
            List<VmDialog> lstDialogs = host.Engine.GetDialogList();

            Assert.Equal(new[] { "wizardPageWelcome", "wizardPageLic", "wizardPageCred", "wizardPageSQL", "wizardPagePorts",
                                 "wizardPageVbrFolder", "wizardPageReadyToInstall", "wizardPageFinished" },
                         lstPages.ConvertAll(pageInfo => pageInfo.Page.Name));
            for (int i = 0; i < lstPages.Count; i++)
                Assert.Same(lstDialogs[i].CustomDialog.GetWizardPage(), lstPages[i].Page);
        }
    }
}

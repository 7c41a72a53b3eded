/*
 * Checks the engine through a TestHost: after setup it lists eight pages in a fixed order, each
 * page being the page of the dialog at the same index. It also checks that property values and the
 * SQL Server prerequisite are read from the named values in VmPropertyHandler.
 */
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
            using (TestHost host = new TestHost())
            {
                List<VmWizardPageInfo> lstPages = host.Engine.GetWizardPagesList();
                List<VmDialog> lstDialogs = host.Engine.GetDialogList();

                // Pages are matched by their control Name, and the order of the names must match
                // too.
                Assert.Equal(new[] { "wizardPageWelcome", "wizardPageLic", "wizardPageCred", "wizardPageSQL", "wizardPagePorts",
                                     "wizardPageVbrFolder", "wizardPageReadyToInstall", "wizardPageFinished" },
                             lstPages.ConvertAll(pageInfo => pageInfo.Page.Name));
                // Assert.Same requires the very same WizardPage object, which keeps the page list
                // and the dialog list aligned index by index.
                for (int i = 0; i < lstPages.Count; i++)
                    Assert.Same(lstDialogs[i].CustomDialog.GetWizardPage(), lstPages[i].Page);
            }
        }

        [Fact]
        public void PropertyValuesAndTheSqlServerPrerequisiteComeFromTheNamedValues()
        {
            using (TestHost host = new TestHost())
            {
                // VmPropertyHandler keeps its values in a static dictionary, so these values
                // outlive this host and stay visible to later tests in the same process.
                VmPropertyHandler.Add("WebServiceUser", "vm\\svc");
                VmPropertyHandler.Add("WebServicePwd", "secret");

                Assert.Equal("vm\\svc", host.Engine.GetPropertyValue("WebServiceUser"));
                // The parameter list is the instance name, then the user and the password taken
                // from the two named values just added.
                Assert.Equal(new object[] { "VEEAMSQL2008R2", "vm\\svc", "secret" }, host.Engine.GetInstallStagePrereqParameter("sql2008"));
                // A prerequisite name other than sql2008 gives null, not an empty list.
                Assert.Null(host.Engine.GetInstallStagePrereqParameter("Sql2012"));
            }
        }
    }
}

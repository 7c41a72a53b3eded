/*
 * Drives the licence-path page through the test host. Only a fresh install or an upgrade enables
 * it. A chosen path turns Next on and is stored as WebLicFile, while the validity check still
 * refuses it with a message box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using VmEMSetup.Dialogs;
using VmSetupWizardTypes.Global;
using Xunit;

namespace VmEMSetup.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void EnabledForAFreshInstallAndAnUpgradeOnly()
        {
            // An empty mode is a fresh install, since Mode sets none of the modify, repair or
            // upgrade flags for it.
            foreach (string strMode in new[] { "", "upgrade", "modify", "repair" })
            {
                using (TestHost host = new TestHost(TestHost.Mode(strMode)))
                {
                    Assert.Equal(strMode == "" || strMode == "upgrade", host.Dialog<VmEMDialog_LicPath>().IsDialogEnabled());
                }
            }
        }

        [Fact]
        public void NextFollowsThePathAndTheLicenceCheckRefusesIt()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_LicPath dialog = host.Show<VmEMDialog_LicPath>();
                Assert.False(host.NextEnabled);
                Assert.False(TestHost.Find<Label>(dialog, "lblLicFound").Visible);

                dialog.SetDialogData(new List<object> { "/tmp/cyleno.lic" });
                dialog.DialogAction();
                Assert.True(host.NextEnabled);

                bool bValid = true;
                // bValid starts true, so the false assertion below proves the check ran and
                // refused; MessageOf fails unless a message box appears.
                Assert.Contains("license", TestHost.MessageOf(() => bValid = dialog.IsDialogPropertiesValid()));
                Assert.False(bValid);
                Assert.Equal("/tmp/cyleno.lic", VmPropertyHandler.Get("WebLicFile"));
            }
        }
    }
}

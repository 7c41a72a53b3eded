using System.Reflection;
using System.Windows.Forms;
using VmEMSetup.Dialogs;
using VmSetupWizardTypes.Global;
using Xunit;

namespace VmEMSetup.Tests
{
    public class VbrDirTests
    {
        [Fact]
        public void EnabledOnlyForAFreshInstallWithTheCatalog()
        {
            foreach (string strMode in new[] { "", "upgrade", "modify", "repair" })
            {
                using (TestHost host = new TestHost(TestHost.Mode(strMode)))
                {
                    // Only a fresh install enables the page. Upgrade, modify and repair skip it.
                    Assert.Equal(strMode == "", host.Dialog<VmEMDialog_VbrDir>().IsDialogEnabled());
                }
            }
            using (TestHost host = new TestHost(TestHost.Mode("", false)))
            {
                // Without the catalog, the page is disabled even for a fresh install.
                Assert.False(host.Dialog<VmEMDialog_VbrDir>().IsDialogEnabled());
            }
        }

        [Fact]
        public void NextSetsTheCatalogPathAndChecksTheCatalogsPackageDialog()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_VbrDir dialog = host.Show<VmEMDialog_VbrDir>();
                dialog.SetDialogData(new System.Collections.Generic.List<object> { "/srv/catalog" });

                Assert.True(dialog.IsDialogPropertiesValid());
                Assert.Equal("/srv/catalog", VmPropertyHandler.Get("CatalogPath"));
                // Index 0 gives the catalog package's dialog name, and index 1 an empty string.
                Assert.Equal("VBRC_CatalogParams", dialog.GetCustomDialog(0));
                Assert.Equal("", dialog.GetCustomDialog(1));
            }
        }

        [Fact]
        public void ANetworkFolderIsRefused()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_VbrDir dialog = host.Show<VmEMDialog_VbrDir>();
                string strMessage = null;

                // The handlers run in order: accept a UNC path, read and close the refusal, then
                // cancel the folder browser when it opens again.
                TestHost.WithModals(() => TestHost.Find<Button>(dialog, "btnCatalogChange").PerformClick(),
                                    folderDialog => CloseFolderBrowser(folderDialog, @"\\server\share\catalog", DialogResult.OK),
                                    messageBox => { strMessage = TestHost.MessageText(messageBox); messageBox.Close(); },
                                    folderDialog => CloseFolderBrowser(folderDialog, null, DialogResult.Cancel));

                Assert.Equal(TestHost.Res("IDS_NETWORK_DRIVE"), strMessage);
                // After the refusal and the cancel, the path is still the default.
                Assert.Equal(@"C:\VBRCatalog\", dialog.GetDialogData()[0]);
            }
        }

        // Mono's folder browser offers no network folder: the path is given to the dialog behind it.
        private static void CloseFolderBrowser(Form folderDialog, string strPath, DialogResult result)
        {
            FolderBrowserDialog browser = (FolderBrowserDialog)folderDialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(folderDialog);
            // null leaves the path untouched, as on cancel.
            if (strPath != null)
                browser.SelectedPath = strPath;
            // Setting DialogResult ends the modal loop and closes the form.
            folderDialog.DialogResult = result;
        }
    }
}

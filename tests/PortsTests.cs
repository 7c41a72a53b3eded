/*
 * Exercises the settings page that takes six ports and an SSL certificate choice. SetDialogData
 * feeds six port strings followed by the certificate combo index. IsDialogPropertiesValid then
 * either stores the ports and certificate in VmPropertyHandler and the CertName setting, or
 * refuses with a message box that MessageOf captures. Other tests work the page's controls
 * directly: the certificate list, the hidden catalog row, and zero trimming.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using VmEMSetup.Dialogs;
using VmSetupWizardTypes.Global;
using Xunit;

namespace VmEMSetup.Tests
{
    public class PortsTests
    {
        /// <summary>
        /// Certificates copied into this Mono store folder are what the page lists, and the test
        /// removes its own files afterwards.
        /// </summary>
        private static readonly string s_strStore = "/usr/share/.mono/certs/MY";

        private static readonly string[] s_arrPortBoxes = { "tbEMSrvPort", "tbEMHttpPort", "tbEMHttpsPort", "tbRestAPIHttpPort", "tbRestAPIHttpsPort", "tbCatalogPort" };

        [Fact]
        public void ValidPortsSetTheSixPortPropertiesAndGenerateNewNoCertificate()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_AddConfig dialog = host.Show<VmEMDialog_AddConfig>();
                // The seventh item is the certificate combo index, and index 0 is the "Generate
                // new" entry, so no existing certificate is chosen.
                dialog.SetDialogData(new List<object> { "19394", "19080", "19443", "19399", "19398", "19393", 0 });

                Assert.True(dialog.IsDialogPropertiesValid());
                Assert.Equal(new[] { "19394", "19080", "19443", "19399", "19398", "19393" },
                             new[] { "WebServicePort", "WebTCPPort", "WebSSLPort", "WebRestAPIHttpPort", "WebRestAPIHttpsPort", "CatalogServicePort" }.Select(VmPropertyHandler.Get));
                Assert.Equal("", VmPropertyHandler.Get("WebSSLName"));
                Assert.Equal("", host.Param.SettingsHandler.Get("CertName"));
            }
        }

        [Fact]
        public void APortInUseAndTwoEqualPortsAreRefused()
        {
            // Port 0 lets the system pick a free port, which the listener then keeps in use for
            // the check below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                using (TestHost host = new TestHost())
                {
                    VmEMDialog_AddConfig dialog = host.Show<VmEMDialog_AddConfig>();
                    int nPort = ((IPEndPoint)listener.LocalEndpoint).Port;
                    bool bValid = true;

                    // The second item is the HTTP port, so the refusal message must name it.
                    dialog.SetDialogData(new List<object> { "19394", nPort.ToString(), "19443", "19399", "19398", "19393", 0 });
                    string strMessage = TestHost.MessageOf(() => bValid = dialog.IsDialogPropertiesValid());
                    Assert.Contains("website HTTP port " + nPort, strMessage);
                    Assert.False(bValid);

                    dialog.SetDialogData(new List<object> { "19394", "19080", "19443", "19399", "19080", "19393", 0 });
                    Assert.Equal(TestHost.Res("IDS_SAME_PORTS"), TestHost.MessageOf(() => bValid = dialog.IsDialogPropertiesValid()));
                    Assert.False(bValid);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void StoreCertificatesAreListedByCommonNameAndAChosenOneGivesItsHashAndNameAndShowsItsDetails()
        {
            // One certificate has a common name and one has no subject, which should give an item
            // with nothing before ", Exp: ".
            string[] arrFiles = { "CylenoTest.cer", "NoSubject.cer" };
            X509Certificate2[] arrCertificates = arrFiles.Select(strFile => new X509Certificate2(TestFile(strFile))).ToArray();
            foreach (string strFile in arrFiles)
                File.Copy(TestFile(strFile), Path.Combine(s_strStore, strFile), true);
            try
            {
                using (TestHost host = new TestHost())
                {
                    VmEMDialog_AddConfig dialog = host.Show<VmEMDialog_AddConfig>();
                    ComboBox cmbCertificate = TestHost.Find<ComboBox>(dialog, "cmbSSLCertificate");
                    // Items read as the common name, then ", Exp: ", then the first
                    // space-separated part of the expiration string.
                    string strLabel = "Cyleno Test, Exp: " + arrCertificates[0].GetExpirationDateString().Split(' ')[0];
                    Assert.Equal("Generate new", cmbCertificate.Items[0]);
                    // Both sides are sorted, so the check does not depend on the order the store
                    // yields its certificates; item 0 is skipped as the generate entry.
                    Assert.Equal(new[] { strLabel, ", Exp: " + arrCertificates[1].GetExpirationDateString().Split(' ')[0] }.OrderBy(strItem => strItem),
                                 cmbCertificate.Items.Cast<string>().Skip(1).OrderBy(strItem => strItem));

                    int nIndex = cmbCertificate.Items.IndexOf(strLabel);
                    cmbCertificate.SelectedIndex = nIndex;
                    Assert.False(TestHost.Find<Label>(dialog, "lblSSLGenerated").Visible);
                    // Clicking the view button must show a message box containing the chosen
                    // certificate's thumbprint.
                    Assert.Contains(arrCertificates[0].Thumbprint, TestHost.MessageOf(() => TestHost.Find<Button>(dialog, "btnViewCert").PerformClick()));

                    // The same index goes in as the seventh item, and validation then stores the
                    // certificate's hash as WebSSLName and its label as CertName.
                    dialog.SetDialogData(new List<object> { "19394", "19080", "19443", "19399", "19398", "19393", nIndex });
                    Assert.True(dialog.IsDialogPropertiesValid());
                    Assert.Equal(arrCertificates[0].GetCertHashString(), VmPropertyHandler.Get("WebSSLName"));
                    Assert.Equal(strLabel, host.Param.SettingsHandler.Get("CertName"));
                }
            }
            finally
            {
                foreach (string strFile in arrFiles)
                    File.Delete(Path.Combine(s_strStore, strFile));
            }
        }

        [Fact]
        public void TheCatalogPortIsHiddenAndNotCheckedWithoutTheCatalog()
        {
            using (TestHost host = new TestHost(TestHost.Mode("", false)))
            {
                VmEMDialog_AddConfig dialog = host.Show<VmEMDialog_AddConfig>();

                Assert.False(TestHost.Find<TextBox>(dialog, "tbCatalogPort").Visible);
                // With the catalog port row hidden, its label and the certificate label must share
                // one location.
                Assert.Equal(TestHost.Find<Label>(dialog, "lblCatalogPort").Location, TestHost.Find<Label>(dialog, "lblUseCert").Location);
                // The last port equals the first, yet the page accepts it, so the catalog port
                // takes no part in the checks when the catalog is absent.
                dialog.SetDialogData(new List<object> { "19394", "19080", "19443", "19399", "19398", "19394", 0 });
                Assert.True(dialog.IsDialogPropertiesValid());
            }
        }

        [Fact]
        public void LeadingZerosAreTrimmedOnLeavingAPortBox()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_AddConfig dialog = host.Show<VmEMDialog_AddConfig>();
                Form window = (Form)host.MainFormHandle;

                foreach (string strBox in s_arrPortBoxes)
                {
                    TextBox tbPort = TestHost.Find<TextBox>(dialog, strBox);
                    // Focus goes into the box, the text changes, then focus moves to the combo, so
                    // leaving the box must turn 009000 into 9000.
                    window.ActiveControl = tbPort;
                    tbPort.Text = "009000";
                    window.ActiveControl = TestHost.Find<ComboBox>(dialog, "cmbSSLCertificate");
                    Assert.Equal("9000", tbPort.Text);
                }
            }
        }

        /// <summary>
        /// Test certificates are read from a data folder beside the test assembly.
        /// </summary>
        private static string TestFile(string strFile)
        {
            return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", strFile);
        }
    }
}

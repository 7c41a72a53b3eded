/*
 * Checks the last two pages. The ready page builds a two-column summary from VmPropertyHandler
 * values and host settings, leaving out rows that the configuration excludes, and switches Next to
 * Install. In modify or repair mode it shows a caption instead of the grid. The finished page
 * turns Back off and shows success or failure from the SetupResult setting.
 */
using System.Linq;
using System.Windows.Forms;
using VmEMSetup.Dialogs;
using VmSetupWizardTypes.Global;
using Xunit;

namespace VmEMSetup.Tests
{
    public class ReadyAndFinishedTests
    {
        [Fact]
        public void TheSummaryListsTheValuesThatThePagesSet()
        {
            string[] arrNames = { "WebSqlSrv", "WebSqlDB", "WebServiceUser", "CatalogServicePort", "WebServicePort", "WebTCPPort",
                                  "WebSSLPort", "WebRestAPIHttpPort", "WebRestAPIHttpsPort" };
            // Each value is its property name plus "Value", so each summary row can be traced back
            // to its property.
            foreach (string strName in arrNames)
                VmPropertyHandler.Add(strName, strName + "Value");

            using (TestHost host = new TestHost())
            {
                host.Param.SettingsHandler.Add("rootdir", "/opt/Cyleno/");
                // An empty CertName gives the self-signed certificate row at the end of the
                // summary.
                host.Param.SettingsHandler.Add("CertName", "");
                VmEMDialog_ReadyToInstall dialog = host.Show<VmEMDialog_ReadyToInstall>();

                Assert.Equal(new[] { "Installation folder:|/opt/Cyleno/", "SQL Server:|WebSqlSrvValue", "Database name:|WebSqlDBValue",
                                     "Service account:|WebServiceUserValue", "Catalog service port:|CatalogServicePortValue",
                                     "Service port:|WebServicePortValue", "HTTP port:|WebTCPPortValue", "HTTPS port:|WebSSLPortValue",
                                     "RestAPI HTTP port:|WebRestAPIHttpPortValue", "RestAPI HTTPS port:|WebRestAPIHttpsPortValue",
                                     "Certificate:|Self-signed certificate will be generated automatically." },
                             Rows(dialog));
                // The ready page must switch the host's Next button to Install.
                Assert.True(host.NextIsInstall);
            }

            // Without the catalog the summary drops the catalog port row, and this host sets no
            // rootdir either; a non-empty CertName is shown as it is.
            using (TestHost host = new TestHost(TestHost.Mode("", false)))
            {
                host.Param.SettingsHandler.Add("CertName", "cyleno.example");
                string[] arrRows = Rows(host.Show<VmEMDialog_ReadyToInstall>());

                Assert.DoesNotContain(arrRows, strRow => strRow.StartsWith("Installation folder:") || strRow.StartsWith("Catalog service port:"));
                Assert.Equal("Certificate:|cyleno.example", arrRows.Last());
            }
        }

        [Fact]
        public void ModifyAndRepairShowTheirCaptionInsteadOfTheSummary()
        {
            foreach (string strMode in new[] { "modify", "repair" })
            {
                using (TestHost host = new TestHost(TestHost.Mode(strMode)))
                {
                    VmEMDialog_ReadyToInstall dialog = host.Show<VmEMDialog_ReadyToInstall>();

                    Assert.True(TestHost.Find<Label>(dialog, "lblModifyRepairCaption").Visible);
                    Assert.False(TestHost.Find<DataGridView>(dialog, "dataGridViewSummary").Visible);
                    Assert.True(host.NextIsInstall);
                }
            }
        }

        [Fact]
        public void TheFinishedPageShowsTheSetupResultAndTurnsBackOff()
        {
            foreach (bool bSetupResult in new[] { true, false })
            {
                using (TestHost host = new TestHost())
                {
                    // Back is turned on first, so the false assertion below shows the finished
                    // page turned it off.
                    host.SetBackButtonState(true);
                    host.Param.SettingsHandler.Add("SetupResult", bSetupResult);
                    VmEMDialog_Finished dialog = host.Show<VmEMDialog_Finished>();

                    Assert.False(host.BackEnabled);
                    Assert.Equal(bSetupResult, TestHost.Find<Label>(dialog, "lblSetupSuccess").Visible);
                    Assert.Equal(!bSetupResult, TestHost.Find<Label>(dialog, "lblSetupFailed").Visible);
                    // The log link appears only with the failure label.
                    Assert.Equal(!bSetupResult, TestHost.Find<LinkLabel>(dialog, "linkLabelLogs").Visible);
                }
            }
        }

        /// <summary>
        /// Reads the summary grid as "label|value" strings by joining the first two cells of each
        /// row, so the service port row gives "Service port:|WebServicePortValue".
        /// </summary>
        private static string[] Rows(VmEMDialog_ReadyToInstall dialog)
        {
            return TestHost.Find<DataGridView>(dialog, "dataGridViewSummary").Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells[0].Value + "|" + row.Cells[1].Value).ToArray();
        }
    }
}

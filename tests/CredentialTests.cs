/*
 * Checks the credential page through a TestHost. Its user combo box should list this machine's
 * accounts and select the current user. Validation should refuse an account of another machine or
 * one that is not found, and store a found account with its password under four named values. The
 * Next button should follow whether a user name is typed. Each test opens its own host in a using
 * block, so the host is disposed even when an assert fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VmEMSetup.Dialogs;
using VmSetupWizardTypes.Global;
using Xunit;

namespace VmEMSetup.Tests
{
    public class CredentialTests
    {
        [Fact]
        public void ListsThisMachinesAccountsWithTheCurrentOneSelected()
        {
            using (TestHost host = new TestHost())
            {
                ComboBox cmbUser = TestHost.Find<ComboBox>(host.Show<VmEMDialog_Credential>(), "cmbServiceUsername");

                // The expected list has each /etc/passwd line's first colon-separated field
                // prefixed with MACHINE\, in file order, so a line "root:x:0:0:..." gives
                // "MACHINE\root". The page's list leaves out lines with fewer than three fields,
                // so the two lists match only when every line has at least three.
                Assert.Equal(File.ReadAllLines("/etc/passwd").Select(strLine => Environment.MachineName + "\\" + strLine.Split(':')[0]),
                             cmbUser.Items.Cast<string>());
                // The VmAEnumUserAccounts action selects MACHINE\current user, so this is the text
                // the combo box shows.
                Assert.Equal(Environment.MachineName + "\\" + Environment.UserName, cmbUser.Text);
            }
        }

        [Fact]
        public void AnUnknownAccountIsRefusedAndAKnownOneStoresTheFourProperties()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_Credential dialog = host.Show<VmEMDialog_Credential>();
                // bValid starts true, so the False asserts below show that the lambda ran and the
                // check returned false.
                bool bValid = true;

                // A MACHINE part other than this machine's name makes the lookup return empty
                // before any account is read. The message expected is the
                // IDS_ACCOUNT_LOOKUP_FAILED resource formatted with that account.
                dialog.SetDialogData(new List<object> { "OTHERHOST\\root", "pw" });
                Assert.Equal(string.Format(TestHost.Res("IDS_ACCOUNT_LOOKUP_FAILED"), "OTHERHOST\\root"),
                             TestHost.MessageOf(() => bValid = dialog.IsDialogPropertiesValid()));
                Assert.False(bValid);

                // A bare name is looked up among this machine's accounts. When there is no match,
                // only the account name is required in the message.
                dialog.SetDialogData(new List<object> { "nosuchuser", "pw" });
                Assert.Contains("nosuchuser", TestHost.MessageOf(() => bValid = dialog.IsDialogPropertiesValid()));
                Assert.False(bValid);

                // This relies on a root account in /etc/passwd.
                string strAccount = Environment.MachineName + "\\root";
                dialog.SetDialogData(new List<object> { strAccount, "secret" });
                Assert.True(dialog.IsDialogPropertiesValid());
                // The same account and password are stored for both the web service and the
                // catalog service, in that order.
                Assert.Equal(new[] { strAccount, "secret", strAccount, "secret" },
                             new[] { "WebServiceUser", "WebServicePwd", "CatalogServiceUser", "CatalogServicePwd" }.Select(VmPropertyHandler.Get));
            }
        }

        [Fact]
        public void NextFollowsTheUserName()
        {
            using (TestHost host = new TestHost())
            {
                ComboBox cmbUser = TestHost.Find<ComboBox>(host.Show<VmEMDialog_Credential>(), "cmbServiceUsername");

                // An empty name must disable Next. Any non-empty name enables it without a lookup,
                // so "root" alone is enough.
                cmbUser.Text = "";
                Assert.False(host.NextEnabled);
                cmbUser.Text = "root";
                Assert.True(host.NextEnabled);
            }
        }
    }
}

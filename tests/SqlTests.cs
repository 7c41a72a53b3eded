/*
 * Covers the SQL page, whose data is a flag for installing a new instance, an instance name and a
 * database name. IsDialogPropertiesValid either stores the server and database in
 * VmPropertyHandler plus the Sql2008 setting, or refuses with a message box read through
 * MessageOf. In upgrade mode the page reads installed instances and the previous install's server
 * and database from registry keys. The test creates these keys under HKLM and deletes them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using VmEMSetup.Dialogs;
using VmSetupWizardTypes.Global;
using Xunit;

namespace VmEMSetup.Tests
{
    public class SqlTests
    {
        /// <summary>
        /// Instances are expected with this machine name in front, and the default instance as the
        /// bare name.
        /// </summary>
        private static readonly string s_strMachine = Environment.MachineName;

        [Fact]
        public void EmptyInstanceEmptyDatabaseAndInvalidDatabaseNamesAreRefused()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_Sql dialog = host.Show<VmEMDialog_Sql>();

                Assert.Equal(TestHost.Res("IDS_EMPTY_SQL_NAME"), Refusal(dialog, "", "EMdb"));
                Assert.Equal(TestHost.Res("IDS_EMPTY_DB_NAME"), Refusal(dialog, "vm\\SQL", ""));
                // Refused names: a leading digit, a space, a hyphen, a semicolon, and 124
                // characters.
                foreach (string strName in new[] { "1EMdb", "EM db", "EM-db", "EMdb;", new string('d', 124) })
                    Assert.Equal(TestHost.Res("IDS_INVALID_DB_NAME"), Refusal(dialog, "vm\\SQL", strName));
            }
        }

        [Fact]
        public void AnExistingInstanceOrANewOneStoresTheServerAndDatabase()
        {
            using (TestHost host = new TestHost())
            {
                VmEMDialog_Sql dialog = host.Show<VmEMDialog_Sql>();

                // False keeps the typed instance; a name starting with an underscore and holding a
                // dollar sign is accepted as given.
                dialog.SetDialogData(new List<object> { false, "vm\\SQLEXPRESS", "_Reporting$1" });
                Assert.True(dialog.IsDialogPropertiesValid());
                Assert.Equal(new[] { "vm\\SQLEXPRESS", "_Reporting$1" }, new[] { "WebSqlSrv", "WebSqlDB" }.Select(VmPropertyHandler.Get));
                Assert.Equal("false", host.Param.SettingsHandler.Get("Sql2008"));

                // True installs a new instance: the typed values give way to a fixed instance
                // under the machine name and a fixed database name, the database box is disabled,
                // and Sql2008 becomes "true".
                dialog.SetDialogData(new List<object> { true, "vm\\SQLEXPRESS", "Other" });
                Assert.False(TestHost.Find<TextBox>(dialog, "tbVBRDbName").Enabled);
                Assert.True(dialog.IsDialogPropertiesValid());
                Assert.Equal(new[] { s_strMachine + "\\VEEAMSQL2008R2", "CylenoBackupReporting" },
                             new[] { "WebSqlSrv", "WebSqlDB" }.Select(VmPropertyHandler.Get));
                Assert.Equal("true", host.Param.SettingsHandler.Get("Sql2008"));
            }
        }

        [Fact]
        public void TheRegistrysInstancesAreListedAndAnUpgradeTakesItsServerFromThereEvenWithAValueAbsent()
        {
            try
            {
                // The instance list the page reads, holding the default instance and one named
                // one.
                using (RegistryKey sqlKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
                {
                    sqlKey.SetValue("InstalledInstances", new[] { "MSSQLSERVER", "VEEAMSQL2008R2" });
                }
                using (RegistryKey reportingKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Cyleno\Cyleno Backup Reporting"))
                {
                    reportingKey.SetValue("SqlServerName", "(local)");
                    reportingKey.SetValue("SqlInstanceName", "REPORTING");
                    reportingKey.SetValue("SqlDatabaseName", "ReportingDb");
                }

                using (TestHost host = new TestHost(TestHost.Mode("upgrade")))
                {
                    VmEMDialog_Sql dialog = host.Show<VmEMDialog_Sql>();
                    ComboBox cmbInstance = TestHost.Find<ComboBox>(dialog, "cmbSQLInstance");

                    // The previous install's instance is appended after the registry's ones, with
                    // its "(local)" server shown as the machine name.
                    Assert.Equal(new[] { s_strMachine, s_strMachine + "\\VEEAMSQL2008R2", s_strMachine + "\\REPORTING" }, cmbInstance.Items.Cast<string>());
                    // An upgrade disables installing a new instance and preselects the previous
                    // install's server and database.
                    Assert.False(TestHost.Find<RadioButton>(dialog, "rbSQLInstallNew").Enabled);
                    Assert.True(TestHost.Find<RadioButton>(dialog, "rbSQLUseExisting").Checked);
                    Assert.Equal(s_strMachine + "\\REPORTING", cmbInstance.Text);
                    Assert.Equal("ReportingDb", TestHost.Find<TextBox>(dialog, "tbVBRDbName").Text);

                    // The browse window lists only the registry's instances; choosing the second
                    // and accepting puts it into the combo.
                    TestHost.WithModals(() => TestHost.Find<Button>(dialog, "btSQLBrowse").PerformClick(), browser =>
                    {
                        ListBox lbInstances = browser.Controls.OfType<ListBox>().Single();
                        Assert.Equal(new[] { s_strMachine, s_strMachine + "\\VEEAMSQL2008R2" }, lbInstances.Items.Cast<string>());
                        lbInstances.SelectedIndex = 1;
                        ((Button)browser.AcceptButton).PerformClick();
                    });
                    Assert.Equal(s_strMachine + "\\VEEAMSQL2008R2", cmbInstance.Text);
                }

                using (RegistryKey reportingKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Cyleno\Cyleno Backup Reporting"))
                {
                    // Without the instance value the upgrade page must still load, falling back to
                    // the bare machine name for the server.
                    reportingKey.DeleteValue("SqlInstanceName");
                }
                using (TestHost host = new TestHost(TestHost.Mode("upgrade")))
                {
                    VmEMDialog_Sql dialog = host.Show<VmEMDialog_Sql>();
                    Assert.Equal(s_strMachine, TestHost.Find<ComboBox>(dialog, "cmbSQLInstance").Text);
                    Assert.Equal("ReportingDb", TestHost.Find<TextBox>(dialog, "tbVBRDbName").Text);
                }
            }
            finally
            {
                // Passing false lets the cleanup run even if a key was never created.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Microsoft SQL Server", false);
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Cyleno", false);
            }
        }

        /// <summary>
        /// Feeds an existing-instance entry with the given names, asserts that validation refuses
        /// it and returns the message box text.
        /// </summary>
        private static string Refusal(VmEMDialog_Sql dialog, string strInstance, string strDatabase)
        {
            dialog.SetDialogData(new List<object> { false, strInstance, strDatabase });
            bool bValid = true;
            string strMessage = TestHost.MessageOf(() => bValid = dialog.IsDialogPropertiesValid());
            Assert.False(bValid);
            return strMessage;
        }
    }
}

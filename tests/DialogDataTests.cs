/*
 * Checks that each of the eight pages gives back from GetDialogData the list it was given by
 * SetDialogData, element by element and in order. The lists show each page's data layout: for
 * example, the SQL page takes a flag, a server and a database name, and the ports page takes six
 * strings and an int.
 */
using System.Collections.Generic;
using VmEMSetup.Dialogs;
using VmSetupWizardTypes.Interfaces;
using Xunit;

namespace VmEMSetup.Tests
{
    public class DialogDataTests
    {
        [Fact]
        public void WhatEachPageGivesItTakesBack()
        {
            using (TestHost host = new TestHost())
            {
                // The collection initializer throws an ArgumentException if two entries share a
                // dialog, so each page must be a distinct key.
                Dictionary<ICustomDialog, List<object>> dicData = new Dictionary<ICustomDialog, List<object>>
                {
                    { host.Dialog<VmEMDialog_Welcome>(), new List<object>() },
                    { host.Dialog<VmEMDialog_LicPath>(), new List<object> { "/tmp/cyleno.lic" } },
                    { host.Dialog<VmEMDialog_Credential>(), new List<object> { "vm\\svc", "secret" } },
                    { host.Dialog<VmEMDialog_Sql>(), new List<object> { true, "vm\\SQLEXPRESS", "EMdb" } },
                    { host.Dialog<VmEMDialog_AddConfig>(), new List<object> { "1", "2", "3", "4", "5", "6", 0 } },
                    { host.Dialog<VmEMDialog_VbrDir>(), new List<object> { "/srv/catalog" } },
                    { host.Dialog<VmEMDialog_ReadyToInstall>(), new List<object>() },
                    { host.Dialog<VmEMDialog_Finished>(), new List<object>() }
                };

                foreach (KeyValuePair<ICustomDialog, List<object>> data in dicData)
                {
                    data.Key.SetDialogData(data.Value);
                    // Assert.Equal compares the lists' elements in order with their own equality,
                    // so "1" and 1 would not match.
                    Assert.Equal(data.Value, data.Key.GetDialogData());
                }

                // The round trip above set the SQL flag only to true. Setting false here shows
                // that the flag is read back as it was set.
                host.Dialog<VmEMDialog_Sql>().SetDialogData(new List<object> { false, "vm", "EMdb" });
                Assert.Equal(false, host.Dialog<VmEMDialog_Sql>().GetDialogData()[0]);
            }
        }
    }
}

// Replaces the host's VmSetupWizardUtil library: the setup's folder, the local path check, SQL Server's local
// instances and database name rules, and the SQL Server browser.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VmSetupWizardUtil
{
    public static class GeneralUtilProvider
    {
        // The folder of the running setup, ending in a separator.
        public static string AssemblyPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }

        // False for a network path: a UNC path, or a folder on a network file system.
        public static bool IsPathLocal(string strPath)
        {
            if (strPath.StartsWith(@"\\") || strPath.StartsWith("//"))
                return false;

            string strFullPath = Path.GetFullPath(strPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            DriveInfo drive = DriveInfo.GetDrives()
                .Where(driveInfo => strFullPath.StartsWith(driveInfo.Name.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar))
                .OrderByDescending(driveInfo => driveInfo.Name.Length)
                .FirstOrDefault();
            return drive == null || drive.DriveType != DriveType.Network;
        }
    }

    public static class VmSQLUtilProvider
    {
        // The instances that SQL Server lists in the registry, as MACHINE\INSTANCE, the default one as MACHINE.
        public static string[] GetLocalSQLInstances()
        {
            using (RegistryKey sqlServerKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
            {
                string[] arrInstances = sqlServerKey == null ? null : sqlServerKey.GetValue("InstalledInstances") as string[];
                if (arrInstances == null)
                    return new string[0];

                return arrInstances.Select(strInstance => string.Compare(strInstance, "MSSQLSERVER", true) == 0
                                                          ? Environment.MachineName
                                                          : Environment.MachineName + "\\" + strInstance).ToArray();
            }
        }

        // SQL Server's rules for a database name that needs no delimiters: a letter or an underscore, then letters,
        // digits, _, @, $ or #, 123 characters at most.
        public static bool CheckDBName(string strName)
        {
            return Regex.IsMatch(strName, @"^[\p{L}_][\p{L}\p{Nd}_@$#]{0,122}\z");
        }
    }

    // A small dialog that lists items and returns the one chosen.
    public class VmListDialog : Form
    {
        private readonly ListBox m_lbItems = new ListBox();

        public VmListDialog(string strCaption, string strLabel, string[] arrItems)
        {
            Text = strCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 260);

            Label lblItems = new Label();
            lblItems.Text = strLabel;
            lblItems.SetBounds(12, 9, 296, 16);
            m_lbItems.SetBounds(12, 28, 296, 186);
            m_lbItems.Items.AddRange(arrItems);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Enabled = false;
            btnOK.SetBounds(152, 225, 75, 23);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(233, 225, 75, 23);

            m_lbItems.SelectedIndexChanged += delegate { btnOK.Enabled = m_lbItems.SelectedIndex >= 0; };
            m_lbItems.DoubleClick += delegate { if (m_lbItems.SelectedIndex >= 0) btnOK.PerformClick(); };
            Controls.AddRange(new Control[] { lblItems, m_lbItems, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public string Result
        {
            get { return m_lbItems.SelectedIndex < 0 ? string.Empty : m_lbItems.SelectedItem.ToString(); }
        }
    }
}

namespace VmSetupWizardUtil.SqlBrowser
{
    public class VmSqlBrowser : VmListDialog
    {
        public VmSqlBrowser(string strIconPath)
            : base("SQL Server Browser", "SQL Server instances found:", VmSQLUtilProvider.GetLocalSQLInstances())
        {
            Icon = new Icon(strIconPath);
        }
    }
}

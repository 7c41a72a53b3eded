// Stand-in for Windows Installer and the setup's two packages, product 0 "Cyleno Backup Catalog" and product 1
// "Cyleno Backup Enterprise Manager" (not rebuilt): a session on one package with its properties, the combo box
// tables that its custom actions fill, the custom actions that the pages run, the checks of the package dialogs,
// and an install that prints what it is given. The licence check always refuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;

namespace VmManagedSetupLib
{
    public class VmMsiInstall : IDisposable
    {
        private static readonly string[] s_arrProductNames = { "Cyleno Backup Catalog", "Cyleno Backup Enterprise Manager" };
        private static readonly Dictionary<int, VmMsiInstall> s_dicSessions = new Dictionary<int, VmMsiInstall>();
        private static int s_nLastHandle;

        private readonly Dictionary<string, string> m_dicProperties = new Dictionary<string, string>();
        private readonly Dictionary<string, string[]> m_dicComboBoxTables = new Dictionary<string, string[]>();

        public VmMsiInstall(int nProductIndex)
        {
            m_dicProperties["ProductName"] = s_arrProductNames[nProductIndex];
            Handle = ++s_nLastHandle;
            s_dicSessions[Handle] = this;
        }

        public int Handle { get; private set; }

        public string GetProperty(string strName)
        {
            string strValue;
            return m_dicProperties.TryGetValue(strName, out strValue) ? strValue : string.Empty;
        }

        public void SetProperty(string strName, string strValue)
        {
            m_dicProperties[strName] = strValue;
        }

        // Runs a custom action of the package; returns the error that it reports, empty when none.
        public string DoAction(string strAction)
        {
            switch (strAction)
            {
                case "VmAEnumUserAccounts":
                    m_dicComboBoxTables["VBREM_SERVICE_USER"] = VmAccountHelper.GetLocalAccounts();
                    SetProperty("VBREM_SERVICE_USER", Environment.MachineName + "\\" + Environment.UserName);
                    return string.Empty;
                case "VmaLicenseCheckRegistry64":
                    SetProperty("LICENSEISFOUNDONREGISTRY", "0");
                    return string.Empty;
                case "VmaCheckLocalTcpBackup":
                    string strError = CheckLocalTcpPort(GetProperty("VM_CHECK_TCP_PORT"), GetProperty("VM_CHECK_TCP_PORT_NAME"));
                    SetProperty("VM_CHECK_TCP_PORT_RESULT", strError.Length == 0 ? "1" : "0");
                    return strError;
                default:
                    return "The package has no custom action " + strAction + ".";
            }
        }

        // The check of a package dialog; returns the error that it reports, empty when it accepts. The licence
        // dialog's check always refuses. The others (VBREM_CredUI, VBREM_SQLSettings, VBRC_CatalogParams) need
        // Windows and SQL Server, and accept.
        internal string CheckDialog(string strDialog)
        {
            return strDialog == "VBREM_License" ? "The license cannot be verified: this setup accepts no license." : string.Empty;
        }

        internal string[] GetComboBoxTable(string strProperty)
        {
            string[] arrItems;
            return m_dicComboBoxTables.TryGetValue(strProperty, out arrItems) ? arrItems : new string[0];
        }

        internal static VmMsiInstall FromHandle(int nHandle)
        {
            return s_dicSessions[nHandle];
        }

        public void CloseHandle()
        {
            s_dicSessions.Remove(Handle);
        }

        public void Dispose()
        {
            CloseHandle();
        }

        // Installs a package with the values given: prints them, passwords masked.
        public static void Install(string strPackage, IDictionary<string, string> dicValues)
        {
            Console.WriteLine("Installing " + strPackage + ":");
            foreach (KeyValuePair<string, string> value in dicValues)
            {
                bool bPassword = value.Key.IndexOf("Pwd", StringComparison.OrdinalIgnoreCase) >= 0 ||
                                 value.Key.IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0;
                Console.WriteLine("    {0} = {1}", value.Key, bPassword ? "********" : value.Value);
            }
        }

        private static string CheckLocalTcpPort(string strPort, string strPortName)
        {
            int nPort;
            if (!int.TryParse(strPort, NumberStyles.None, CultureInfo.InvariantCulture, out nPort) || nPort < 1 || nPort > 65535)
                return string.Format("The {0} \"{1}\" is not a valid port number. Specify a number from 1 to 65535.", strPortName, strPort);

            if (IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(endPoint => endPoint.Port == nPort))
                return string.Format("The {0} {1} is already in use by another application. Specify another port.", strPortName, nPort);

            return string.Empty;
        }
    }

    public class VmMsiComboBox
    {
        private readonly string m_strProperty;
        private readonly VmMsiInstall m_install;

        public VmMsiComboBox(string strProperty, int nHandle)
        {
            m_strProperty = strProperty;
            m_install = VmMsiInstall.FromHandle(nHandle);
        }

        public string[] Get()
        {
            return m_install.GetComboBoxTable(m_strProperty);
        }

        public string GetSelection()
        {
            return m_install.GetProperty(m_strProperty);
        }
    }
}

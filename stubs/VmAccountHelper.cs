// Replaces the host's VmAccountHelper: this machine's accounts, read from /etc/passwd.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VmManagedSetupLib
{
    public static class VmAccountHelper
    {
        // The id of the account, MACHINE\user or user, among this machine's accounts; empty when there is none.
        public static string LookupAccount(string strAccount)
        {
            string[] arrParts = strAccount.Split('\\');
            if (arrParts.Length > 2 || (arrParts.Length == 2 && string.Compare(arrParts[0], Environment.MachineName, true) != 0))
                return string.Empty;

            string[] arrEntry = ReadLocalAccounts().FirstOrDefault(entry => entry[0] == arrParts[arrParts.Length - 1]);
            return arrEntry == null ? string.Empty : arrEntry[2];
        }

        // This machine's accounts as MACHINE\user.
        internal static string[] GetLocalAccounts()
        {
            return ReadLocalAccounts().Select(entry => Environment.MachineName + "\\" + entry[0]).ToArray();
        }

        private static IEnumerable<string[]> ReadLocalAccounts()
        {
            return File.ReadAllLines("/etc/passwd").Select(strLine => strLine.Split(':')).Where(entry => entry.Length > 2);
        }
    }
}

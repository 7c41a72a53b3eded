// Stand-in for Windows' object picker (not rebuilt): a small dialog that lists this machine's accounts.
using System;
using System.Windows.Forms;
using VmManagedSetupLib;

namespace VmSetupWizardUtil
{
    public static class VmObjectPickerProvider
    {
        // The account chosen, as MACHINE\user; empty on Cancel.
        public static string GetAccountFromObjectPicker(IntPtr hwndOwner)
        {
            using (VmListDialog pickerDlg = new VmListDialog("Select User", "Accounts on this computer:", VmAccountHelper.GetLocalAccounts()))
            {
                return pickerDlg.ShowDialog(Control.FromHandle(hwndOwner)) == DialogResult.OK ? pickerDlg.Result : string.Empty;
            }
        }
    }
}

/*
 * Opening wizard page that shows static text only. It is always enabled and always valid, has no
 * check dialog for any product, performs no action and carries no data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VmSetupWizardTypes.Interfaces;
using Cyleno.Controls;

namespace VmEMSetup.Dialogs
{
    public partial class VmEMDialog_Welcome : Form, ICustomDialog
    {
        public VmEMDialog_Welcome()
        {
            InitializeComponent();
        }

        #region ICustomDialog Members

        public WizardPage GetWizardPage()
        {
            return wizardPageWelcome;
        }

        public bool IsDialogEnabled()
        {
            return true;
        }

        public bool IsDialogPropertiesValid()
        {
            return true;
        }

        public void DialogAction()
        {
        }

        public string GetCustomDialog(int nProductIndex)
        {
            return String.Empty;
        }

        public List<object> GetDialogData()
        {
            // A new empty list is returned on each call, so the engine has nothing to store or
            // restore for this page.
            List<object> lstData = new List<object>();
            return lstData;
        }

        public void SetDialogData(List<object> lstData)
        {
        }

        #endregion
    }
}

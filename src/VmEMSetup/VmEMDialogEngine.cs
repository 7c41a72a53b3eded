/*
 * Entry point the setup host uses to drive the wizard. Initialize builds the dialog list and a map
 * from page numbers to predefined dialogs, then hands both to a VmDialogProcessor, which answers
 * the page and dialog list queries. Property lookups and the SQL prerequisite parameters come from
 * VmPropertyHandler, and the remaining methods return fixed resource paths, names and a launch
 * condition that is always true. Initialize must run before GetWizardPagesList or GetDialogList,
 * because the processor field is null until then.
 */
using System;
using System.Collections.Generic;
using VmSetupWizardTypes.Interfaces;
using VmSetupWizardTypes.Enums;
using VmSetupWizardTypes.Global;
using VmSetupWizardDialogEngineLib;

namespace VmEMSetup
{
	public class VmEMDialogEngine : IDialogEngine
	{
        private VmDialogProcessor m_dialogProcessor = null; 

		public VmEMDialogEngine()
		{
		}

        public void Initialize(VmDialogEngineParameter dialogEngineParam, int nProductCount)
        {
            //Define Dialog List
            List<ICustomDialog> dialogList = new List<ICustomDialog>();

            // Dialogs go to the processor in the order they are added here. The Sql dialog also
            // receives this engine instance.
            dialogList.Add(new Dialogs.VmEMDialog_Welcome());
            dialogList.Add(new Dialogs.VmEMDialog_LicPath(dialogEngineParam));
            dialogList.Add(new Dialogs.VmEMDialog_Credential(dialogEngineParam));
            dialogList.Add(new Dialogs.VmEMDialog_Sql(dialogEngineParam, this));
            dialogList.Add(new Dialogs.VmEMDialog_AddConfig(dialogEngineParam));
            dialogList.Add(new Dialogs.VmEMDialog_VbrDir(dialogEngineParam));
            // custom dialogs end
            dialogList.Add(new Dialogs.VmEMDialog_ReadyToInstall(dialogEngineParam));
            dialogList.Add(new Dialogs.VmEMDialog_Finished(dialogEngineParam));
             
            // Define User - Page
            Dictionary<int, VmPredefinedDialog> userPageMapper = new Dictionary<int, VmPredefinedDialog>();

            // User - Page for common dialogs
            userPageMapper.Add(1, VmPredefinedDialog.LICENSE);           
            // Keys are not consecutive: 0, 4 and 7 to 11 have no entry, so only the listed numbers
            // map to a predefined dialog.
            userPageMapper.Add(2, VmPredefinedDialog.CREDENTIAL);        
            userPageMapper.Add(3, VmPredefinedDialog.SQL);               
            userPageMapper.Add(5, VmPredefinedDialog.UPGRADE);           
            userPageMapper.Add(6, VmPredefinedDialog.DBSELECTION);       
            userPageMapper.Add(12, VmPredefinedDialog.READYTOINSTALL);   

            m_dialogProcessor = new VmDialogProcessor(dialogList, 14, nProductCount, userPageMapper);
        }

        public List<VmWizardPageInfo> GetWizardPagesList()
        {
            return m_dialogProcessor.GetWizardPagesList();
        }

        public List<VmDialog> GetDialogList()
        {
            return m_dialogProcessor.GetDialogList();
        }

        public string GetPropertyValue(string strPropertyAlias)
        {
            return VmPropertyHandler.Get(strPropertyAlias);
        }

        public List<object> GetInstallStagePrereqParameter(string strParamName)
        {
            List<object> lstParam = null;
            // The comparison ignores case, so "sql2008" also matches. Any other name returns null
            // rather than an empty list.
            if (String.Compare(strParamName, "Sql2008", true) == 0)
            {
                // The list holds the fixed instance name first, then the web service user and
                // password read from the property store, in that order.
                lstParam = new List<object>();
                lstParam.Add("VEEAMSQL2008R2");
                lstParam.Add(VmPropertyHandler.Get("WebServiceUser"));
                lstParam.Add(VmPropertyHandler.Get("WebServicePwd"));
            }

            return lstParam;
        }

        public string GetWelcomeImage()
        {
            return @"res\SideImage.png";
        }
        
        public string GetWizardIcon()
        {
            return @"res\VBIcon.ico";
        }

        public string GetTopImage()
        {
            return @"res\TopImage.png";
        }

        public string GetDefaultPath()
        {
            return @"Veeam\Backup and Replication\";
        }

        public string GetUninstallKeyName()
        {
            return @"Veeam Backup & Replication";
        }

        public bool LaunchCondition()
        {
            // No launch check is made; setup always proceeds.
            return true;
        }
	}
}

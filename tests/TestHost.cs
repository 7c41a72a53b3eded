using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VmSetupWizardDialogEngineLib;
using VmSetupWizardTypes.Global;
using VmSetupWizardTypes.Interfaces;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VmEMSetup.Tests
{
    // The host's part, as the example does it: the parameter with this as the window, the engine initialized, and
    // each page shown in a window of its own before its DialogAction.
    public class TestHost : IWizardController, IDisposable
    {
        /// <summary>
        /// The one window every shown page is placed in, also handed out as MainFormHandle.
        /// </summary>
        private readonly Form m_form = new Form();

        public TestHost(VmSetupConfiguration setupConfiguration)
        {
            Engine = new VmEMDialogEngine();
            // The host passes itself as the controller, so button calls from pages land in the
            // properties below.
            Param = new VmDialogEngineParameter(setupConfiguration, this, Engine);
            Engine.Initialize(Param, 2);
        }

        public TestHost()
            : this(Mode(""))
        {
        }

        public VmEMDialogEngine Engine { get; private set; }

        public VmDialogEngineParameter Param { get; private set; }

        public bool NextEnabled { get; private set; }

        public bool BackEnabled { get; private set; }

        public bool NextIsInstall { get; private set; }

        public IWin32Window MainFormHandle
        {
            get { return m_form; }
        }

        public void SetNextButtonState(bool bEnabled)
        {
            NextEnabled = bEnabled;
        }

        public void SetBackButtonState(bool bEnabled)
        {
            BackEnabled = bEnabled;
        }

        public void SetNextButtonToInstall()
        {
            NextIsInstall = true;
        }

        public static VmSetupConfiguration Mode(string strMode, bool bCatalog = true)
        {
            // An empty mode is a fresh install. Any string other than the three leaves all three
            // flags false.
            VmSetupConfiguration setupConfiguration = new VmSetupConfiguration(bCatalog, true);
            setupConfiguration.Modify = strMode == "modify";
            setupConfiguration.Repair = strMode == "repair";
            setupConfiguration.Upgrade = strMode == "upgrade";
            return setupConfiguration;
        }

        public T Dialog<T>()
        {
            // Single throws unless exactly one page of type T exists.
            return Engine.GetDialogList().Select(dialog => dialog.CustomDialog).OfType<T>().Single();
        }

        // Shows the dialog's page and calls its DialogAction, as the host does.
        public T Show<T>() where T : ICustomDialog
        {
            T dialog = Dialog<T>();
            // Only one page at a time sits on the form.
            m_form.Controls.Clear();
            m_form.Controls.Add(dialog.GetWizardPage());
            // The form is shown first because Control.Visible reads false while a parent is
            // hidden, and the tests assert Visible.
            m_form.Show();
            dialog.DialogAction();
            return dialog;
        }

        public static TControl Find<TControl>(ICustomDialog dialog, string strName) where TControl : Control
        {
            // This searches nested controls. Single throws if the name is missing or repeated.
            return (TControl)dialog.GetWizardPage().Controls.Find(strName, true).Single();
        }

        // Runs the action; each modal window that it opens is handed to the next handler, which closes it.
        public static void WithModals(Action action, params Action<Form>[] arrHandlers)
        {
            int nHandled = 0;
            Form pending = null;
            // Forms that were already open are never taken for a window opened by the action.
            HashSet<Form> setSeen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer())
            {
                // ShowDialog pumps messages, so the timer ticks while the action is blocked in a
                // modal window.
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // A window is handled on the tick after it shows, once its modal loop runs; a dialog shown again
                    // may be the same window.
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && !setSeen.Contains(form));
                    // A window is handled only when it is seen on two ticks in a row. Handlers
                    // beyond the last one are never called.
                    if (modal != null && modal == pending && nHandled < arrHandlers.Length)
                    {
                        arrHandlers[nHandled++](modal);
                        // Cleared so that a window reopened under the same form object waits
                        // another tick.
                        modal = null;
                    }
                    pending = modal;
                };
                timer.Start();
                action();
            }
            // This fails if the action opened fewer windows than there are handlers.
            Assert.Equal(arrHandlers.Length, nHandled);
        }

        // Runs the action and closes the message box that it shows; its text.
        public static string MessageOf(Action action)
        {
            string strMessage = null;
            WithModals(action, messageBox => { strMessage = MessageText(messageBox); messageBox.Close(); });
            return strMessage;
        }

        // A string of the plug-in's resources.
        public static string Res(string strName)
        {
            return new System.Resources.ResourceManager("VmEMSetup.VmEMSetup", typeof(VmEMDialogEngine).Assembly).GetString(strName);
        }

        public static string MessageText(Form messageBox)
        {
            // The text is read from the message box form's private msgbox_text field.
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }

        public void Dispose()
        {
            m_form.Dispose();
        }
    }
}

/*
 * Shows a one-step wizard at the SafelyRemoveUsb step and closes it by itself once the local
 * connection thread reports MgwDisconnected. Show attaches ConnectionStatusChange to the thread's
 * OnStatusChange event, runs the wizard machine built in the constructor, and detaches the same
 * delegate after start returns, so the handler only reacts while the wizard is open.
 */
using System.Windows.Forms;

namespace ProgrammingTool
{
    /// <summary>
    /// The wizard class for disabling EMC interface related setting
    /// when there's nolonger EMC interface connected
    /// </summary>
    public class LocalDisconnectionWizard
    {
        // Member variable for connection thread, used to pause connection while
        // running this wizard
        private LocalConnectionThread m_ConnectionThread;

        /// <summary>
        /// Delegate attached to OnStatusChange in Show and kept here so the identical instance can
        /// be removed again; null until Show runs.
        /// </summary>
        private LocalConnectionThread.LocalConnectionStatusChange m_LocalConnectionStatusChangeHandler;

        // Member variable for the wizard machine.
        private Wizard.BaseWizardMachine m_WizardMachine;

        /// <summary>
        /// The constructor of LocalDisconnectionWizard.
        /// </summary>
        /// <param name="connectionThread">Local connection thread</param>
        public LocalDisconnectionWizard(LocalConnectionThread connectionThread)
        {
            m_ConnectionThread = connectionThread;

            // Single transition entry: it starts at SafelyRemoveUsb and names None for its other
            // two steps.
            Wizard.WizardTransaction[] trans = {
                new Wizard.WizardTransaction(Wizard.WizardStep.SafelyRemoveUsb, Wizard.WizardStep.None, Wizard.WizardStep.None) };

            // The title is looked up with the runtime type name as section, so a derived class
            // would read its text from its own section.
            m_WizardMachine = new Wizard.BaseWizardMachine(
                Wizard.WizardStep.SafelyRemoveUsb,
                trans,
                null,
                null,                
                Strings.Get(this.GetType().Name, "Disconnect_Local_Connection"));

            m_LocalConnectionStatusChangeHandler = null;
        }

        private void PauseLoalConnectionThread(ref bool pauseHandler)
        {            
            m_ConnectionThread.Pause();
        }

        private void ConnectionStatusChange(LocalConnectionThread.LocalConnectionStatusCode a_StatusCode)
        {
            switch (a_StatusCode)
            {
                case LocalConnectionThread.LocalConnectionStatusCode.SearchStarted:                
                case LocalConnectionThread.LocalConnectionStatusCode.MgwConnected:                                
                    break;
                case LocalConnectionThread.LocalConnectionStatusCode.MgwDisconnected:
                    // Closing with OK ends the wizard without user input once MgwDisconnected
                    // arrives; SearchStarted, MgwConnected and any other code are ignored.
                    m_WizardMachine.CloseWizard(DialogResult.OK);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the wizard window.
        /// </summary>
        /// <returns>Wizard exits status</returns>
        public DialogResult Show()
        {            
            DialogResult wizResult = DialogResult.None;
            try
            {                
                // Attached before start so a disconnection that happens while the wizard is shown
                // can close it.
                m_LocalConnectionStatusChangeHandler = new LocalConnectionThread.LocalConnectionStatusChange(ConnectionStatusChange);                
                m_ConnectionThread.OnStatusChange += m_LocalConnectionStatusChangeHandler;                

                wizResult = m_WizardMachine.start();

                if (m_LocalConnectionStatusChangeHandler != null)
                {
                    m_ConnectionThread.OnStatusChange -= m_LocalConnectionStatusChangeHandler;
                }
            }
            catch
            {
            }

            // If start threw, the catch leaves wizResult at DialogResult.None.
            return wizResult;            
        }

        private delegate void SimpleAction();    
    }
}

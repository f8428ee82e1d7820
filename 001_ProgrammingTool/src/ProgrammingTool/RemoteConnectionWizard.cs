/*
 * Shows a one-step wizard dialog while a remote connection thread runs, and closes it with OK once
 * the thread reports Connected. The constructor builds the wizard machine, attaches a status
 * handler to the thread and starts the thread. Show then runs the dialog and detaches the handler
 * when the dialog returns.
 */
using System.Windows.Forms;
using Wizard;

namespace ProgrammingTool
{
    public class RemoteConnectionWizard
    {
        private RemoteConnectionThread m_ConnectionThread;
        /// <summary>
        /// Kept in a field so that Show can remove this same delegate instance from OnStatusChange.
        /// </summary>
        private RemoteConnectionThread.RemoteConnectionStatusChange m_RemoteConnectionStatusChangeHandler;

        private BaseWizardMachine m_WizardMachine;
        private delegate void SimpleAction();

        public RemoteConnectionWizard(RemoteConnectionThread connectionThread)
        {
            m_ConnectionThread = connectionThread;

            // One transition only, with no next or previous step, so the dialog ends only by
            // closing or by the Connected status.
            WizardTransaction[] TransArr =
                            {
                                new WizardTransaction(
                                                        WizardStep.SendConnectionSms,   //current state 
                                                        WizardStep.None,             //next state
                                                        WizardStep.None              //previous state
                                  )
                            };

            m_WizardMachine = new BaseWizardMachine(WizardStep.SendConnectionSms, TransArr, null, null, Strings.Get("Miscellaneous", "Remote_Connection"));

            m_RemoteConnectionStatusChangeHandler = new RemoteConnectionThread.RemoteConnectionStatusChange(ConnectionStatusChange);
            // The handler is attached before Start, so a status the thread reports as soon as it
            // begins still reaches it.
            m_ConnectionThread.OnStatusChange += m_RemoteConnectionStatusChangeHandler;

            m_ConnectionThread.Start();
        }

        private void ConnectionStatusChange(RemoteConnectionThread.RemoteConnectionStatusCode a_StatusCode)
        {
            // Only Connected has an effect. Every other status is ignored and the dialog stays
            // open until the user closes it.
            switch (a_StatusCode)
            {
                case RemoteConnectionThread.RemoteConnectionStatusCode.Connected:
                    // close the wizard
                    m_WizardMachine.CloseWizard(DialogResult.OK);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// manage the steps of the wizard
        /// </summary>
        public DialogResult Show()
        {
            // The returned result is OK when ConnectionStatusChange closed the wizard on
            // Connected.
            DialogResult ret = m_WizardMachine.start();

            if (m_RemoteConnectionStatusChangeHandler != null)
            {
                m_ConnectionThread.OnStatusChange -= m_RemoteConnectionStatusChangeHandler;
            }

            return ret;
        }
    }
}

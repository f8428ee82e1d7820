/*
 * Runs a step-by-step wizard that guides the user through connecting a device locally over USB,
 * then moves on by itself once a background connection thread reports the device connected. The
 * constructor builds a linear chain of steps and two hooks on the waiting step. Entering that step
 * subscribes to the thread's status events and starts the thread, and pressing Back there pauses
 * it. Status changes reach the wizard through Invoke, and Show removes the subscription once the
 * wizard returns its dialog result.
 */
using System.Windows.Forms;

namespace ProgrammingTool
{
    public class LocalConnectionWizard
    {
        //Nested type definition
        private delegate void SimpleAction();

        /// <summary>
        /// Supplied by the caller; this class only subscribes to it, starts it and pauses it.
        /// </summary>
        private LocalConnectionThread m_ConnectionThread;
        /// <summary>
        /// Kept in a field so that Show can later remove the same handler; it stays null until the
        /// waiting step is first entered.
        /// </summary>
        private LocalConnectionThread.LocalConnectionStatusChange
            m_LocalConnectionStatusChangeHandler;
        private Wizard.BaseWizardMachine m_WizardMachine;

        //Constructors
        public LocalConnectionWizard(LocalConnectionThread connectionThread)
        {
            // Only the WaitForLocalConnection step has hooks: entering it starts the connection
            // thread, and Back from it pauses the thread.
            Wizard.WizardHook[] wizardHooks = new Wizard.WizardHook[]
            {
                new Wizard.WizardHook(
                    Wizard.WizardStep.WaitForLocalConnection,
                    Wizard.WizardHook.WizardEvent.OnEnterStep,
                    new Wizard.WizardHook.WizardHookEventHandler(
                        StartLoalConnectionThread)),

                new Wizard.WizardHook(
                    Wizard.WizardStep.WaitForLocalConnection,
                    Wizard.WizardHook.WizardEvent.OnButtonPrevClick,
                    new Wizard.WizardHook.WizardHookEventHandler(
                        PauseLoalConnectionThread))
            };

            m_ConnectionThread = connectionThread;

            // Each transaction gives a step, its Next target and its Back target, with None
            // meaning no target. For example, ConnectUsbCableToPc goes Next to
            // WaitForLocalConnection and Back to ConnectUsbCableToMedia.
            Wizard.WizardTransaction[] wizardTransactions =
                new Wizard.WizardTransaction[]
                {
                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.LocalConnectionWelcomeStep,
                        Wizard.WizardStep.ConnectThePowerCable,
                        Wizard.WizardStep.None),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.ConnectThePowerCable,
                        Wizard.WizardStep.AccessInstallerMenu,
                        Wizard.WizardStep.LocalConnectionWelcomeStep),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.AccessInstallerMenu,
                        Wizard.WizardStep.AccessProgrammingMenu,
                        Wizard.WizardStep.ConnectThePowerCable),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.AccessProgrammingMenu,
                        Wizard.WizardStep.ChooseLocalProgramming,
                        Wizard.WizardStep.AccessInstallerMenu),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.ChooseLocalProgramming,
                        Wizard.WizardStep.ConnectUsbCableToMedia,
                        Wizard.WizardStep.AccessProgrammingMenu),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.ConnectUsbCableToMedia,
                        Wizard.WizardStep.ConnectUsbCableToPc,
                        Wizard.WizardStep.ChooseLocalProgramming),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.ConnectUsbCableToPc,
                        Wizard.WizardStep.WaitForLocalConnection,
                        Wizard.WizardStep.ConnectUsbCableToMedia),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.WaitForLocalConnection,
                        Wizard.WizardStep.ProcessCompleted,
                        Wizard.WizardStep.ConnectUsbCableToPc),

                    new Wizard.WizardTransaction(
                        Wizard.WizardStep.ProcessCompleted,
                        Wizard.WizardStep.None,
                        Wizard.WizardStep.WaitForLocalConnection)
                };

            // Starts at the welcome step and uses the Miscellaneous/Local_Connection string from
            // Strings.
            m_WizardMachine = new Wizard.BaseWizardMachine(
                Wizard.WizardStep.LocalConnectionWelcomeStep,
                wizardTransactions,
                null,
                wizardHooks,
                Strings.Get("Miscellaneous", "Local_Connection"));
            m_LocalConnectionStatusChangeHandler = null;
        }

        //Methods

        private void StartLoalConnectionThread(ref bool pauseHandler)
        {
            // A fresh delegate is made on each entry, but removing it still drops an earlier one
            // because delegates for the same method and target compare equal.
            m_LocalConnectionStatusChangeHandler = 
                new LocalConnectionThread.LocalConnectionStatusChange(
                ConnectionStatusChange);
            // Subscribe before Start so that a status change raised straight after starting is not
            // missed. The step can be entered again after Back, so any earlier subscription goes first.
            m_ConnectionThread.OnStatusChange -=
                m_LocalConnectionStatusChangeHandler;
            m_ConnectionThread.OnStatusChange +=
                m_LocalConnectionStatusChangeHandler;
            m_ConnectionThread.Start();
        }
        private void PauseLoalConnectionThread(ref bool pauseHandler)
        {
            // Pauses rather than ends the thread, so entering the step again calls Start on the
            // same thread object.
            m_ConnectionThread.Pause();
        }
        /// <summary>
        /// The event can arrive off the UI thread, so the step change is marshalled through the
        /// wizard's Invoke. Status codes other than MgwConnected are ignored.
        /// </summary>
        private void ConnectionStatusChange(
            LocalConnectionThread.LocalConnectionStatusCode a_StatusCode)
        {
            //Check status code
            switch(a_StatusCode)
            {
                //MGW detected
                case LocalConnectionThread.LocalConnectionStatusCode.MgwConnected:
                    //Signal the wizard
                    m_WizardMachine.Invoke(
                        new SimpleAction(m_WizardMachine.SetNextStep));
                    break;
            }
        }
        /// <summary>
        /// If the waiting step was never entered, the handler is still null and there is no
        /// subscription to remove.
        /// </summary>
        public DialogResult Show()
        {
            //Run the wizard
            DialogResult l_DialogResult = m_WizardMachine.start();

            //Remove the connection status change event handler
            if(m_LocalConnectionStatusChangeHandler != null)
            {
	            m_ConnectionThread.OnStatusChange -=
	                m_LocalConnectionStatusChangeHandler;
            }

            return l_DialogResult;
        }
    }
}

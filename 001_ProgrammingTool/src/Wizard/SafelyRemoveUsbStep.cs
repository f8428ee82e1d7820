/*
 * Wizard step that tells the user to remove the USB drive safely. On entry Next is labelled
 * Finish, Previous is disabled, and the progress bar and combo box are hidden. Finish moves on
 * through SetNextStep like any other step; exit, timeout and cancel do nothing.
 */
using System.Windows.Forms;

namespace Wizard
{
    class SafelyRemoveUsbStep : BaseWizardStep
    {
        // Enter function
        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.SafelyRemoveUsbStep));

            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.safelyremove);

            m_WizardMachine.EnableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(WizardText.ButtonFinish), false);
            m_WizardMachine.DisablePrevButton();
            m_WizardMachine.DisableProgBar();
            m_WizardMachine.DisableComboBox();
        }

        // Exit function
        public override void OnExit()
        {
        }

        // Timeout Function
        public override void OnTimeout()
        {
        }


        // Button Events
        public override void OnNextButtonClick()
        {
            m_WizardMachine.SetNextStep();
        }

        /// <summary>
        /// Previous is disabled on entry, yet a call here still moves back one step.
        /// </summary>
        public override void OnPrevButtonClick()
        {
            m_WizardMachine.SetPrevStep();
        }

        public override void OnCancelButtonClick()
        {
        }


        // Constructor
        public SafelyRemoveUsbStep(BaseWizardMachine a_WizardMachine) : base(a_WizardMachine)
        {
        }
    }
}

/*
 * Final wizard step that shows the completion text and flag image and leaves only a Finish button;
 * pressing it calls SetNextStep on the machine. Timeout, Prev and Cancel do nothing here.
 */
namespace Wizard
{
    class ProcessCompletedStep : BaseWizardStep
    {
        public ProcessCompletedStep(BaseWizardMachine a_WizardMachine) : 
            base(a_WizardMachine)
        {}

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.ProcessCompleted));
            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.completeFlag);
            // Cancel and Prev are disabled on entry, so Finish is the only way forward.
            m_WizardMachine.DisableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(WizardText.ButtonFinish), false);
            m_WizardMachine.DisablePrevButton();
            m_WizardMachine.DisableProgBar();
            m_WizardMachine.DisableComboBox();
        }

        public override void OnExit()
        {
        }

        public override void OnTimeout()
        {
        }

        public override void OnNextButtonClick()
        {
            m_WizardMachine.SetNextStep();
        }

        public override void OnPrevButtonClick()
        {
        }

        public override void OnCancelButtonClick()
        {
        }
    }
}

/*
 * Wizard step that, on entry, shows the local-programming menu text and image, enables Cancel,
 * Next and Back, and hides the progress bar and combo box. Next and Back step the shared wizard
 * machine forward or back; exit, timeout and cancel are no-ops.
 */
namespace Wizard
{
    class ChooseLocalProgrammingStep : BaseWizardStep
    {
        public ChooseLocalProgrammingStep(BaseWizardMachine a_WizardMachine)
            : base(a_WizardMachine)
        {
        }

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.ChooseLocalProgrammingStep));
            // The image comes from the project's embedded resources rather than being loaded each
            // time.
            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.MMILocalProgrammingMenu);
            
            m_WizardMachine.EnableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(WizardText.ButtonNext), true);
            m_WizardMachine.EnablePrevButton();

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
            m_WizardMachine.SetPrevStep();
        }

        public override void OnCancelButtonClick()
        {
        }
    }
}

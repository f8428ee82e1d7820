/*
 * Wizard step that, on entry, shows the local-connection welcome text and a system image, enables
 * Cancel and Next, and disables Back. The Back handler is also empty, so this step can only
 * advance the shared wizard machine with Next.
 */
namespace Wizard
{
    class LocalConnectionWelcomeStep : BaseWizardStep
    {
        public LocalConnectionWelcomeStep(BaseWizardMachine a_WizardMachine) : base(a_WizardMachine)
        {     
        }

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.LocalConnectionWelcomeStep));
            // A new Bitmap is built from what getSystemWithAccessoriesImage returns each time the
            // step is entered.
            m_WizardMachine.SetStepImage(new System.Drawing.Bitmap(ProgrammingTool.Files.getSystemWithAccessoriesImage()));
            
            m_WizardMachine.EnableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(WizardText.ButtonNext), true);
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

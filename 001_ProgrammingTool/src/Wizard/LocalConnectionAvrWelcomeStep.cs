/*
 * A welcome step for the local AVR connection. On entry it shows the welcome text with the
 * AVR-with-accessories picture, enables Cancel and Next, and disables Previous, the progress bar
 * and the combo box. Next moves the shared wizard machine to the following step. Exit, timeout and
 * Cancel do nothing.
 */
namespace Wizard
{
    internal class LocalConnectionAvrWelcomeStep : BaseWizardStep
    {
        public LocalConnectionAvrWelcomeStep(BaseWizardMachine a_WizardMachine) : base(a_WizardMachine) { }

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(BaseWizardStep.WizardText.LocalConnectionWelcomeStep));
            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.AvrWithAccessories);
            m_WizardMachine.EnableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(BaseWizardStep.WizardText.ButtonNext), true);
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

        /// <summary>
        /// Left empty because the Previous button is disabled in OnEnter.
        /// </summary>
        public override void OnPrevButtonClick()
        {
        }

        public override void OnCancelButtonClick()
        {
        }

    }
}

/*
 * A wizard step that asks the user to disarm the system. On entry it shows the disarm text with no
 * image, enables Cancel, Next and Previous, and disables the progress bar and combo box. Next and
 * Previous move the shared wizard machine forward or back. Exit, timeout and Cancel do nothing
 * here.
 */
namespace Wizard
{
    internal class DisarmTheSystemStep : BaseWizardStep
    {
        public DisarmTheSystemStep(BaseWizardMachine a_WizardMachine) : base(a_WizardMachine) { }

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(BaseWizardStep.WizardText.DisarmTheSystem));
            // Passing null means this step shows no picture.
            m_WizardMachine.SetStepImage(null);
            m_WizardMachine.EnableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(BaseWizardStep.WizardText.ButtonNext), true);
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

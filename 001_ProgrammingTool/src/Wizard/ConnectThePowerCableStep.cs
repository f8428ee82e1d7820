/*
 * Wizard step that asks for the power cable to be connected. Entering it shows its text and image,
 * enables Cancel, Next and Previous, and hides the progress bar and combo box. Next and Previous
 * only move the wizard one step either way; exit, timeout and cancel do nothing here.
 */
namespace Wizard
{
    public class ConnectThePowerCableStep : BaseWizardStep
    {
        // Enter function
        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.ConnectPowerStep));

            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.connectPowerToMedia);

            m_WizardMachine.EnableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(WizardText.ButtonNext), true);
            m_WizardMachine.EnablePrevButton();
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

        public override void OnPrevButtonClick()
        {
            m_WizardMachine.SetPrevStep();
        }

        /// <summary>
        /// Left empty, so a cancel on this step runs no step-specific work.
        /// </summary>
        public override void OnCancelButtonClick()
        {
        }

        // constructor
        public ConnectThePowerCableStep(BaseWizardMachine a_WizardMachine) : base(a_WizardMachine)
        {
        }
    }
}

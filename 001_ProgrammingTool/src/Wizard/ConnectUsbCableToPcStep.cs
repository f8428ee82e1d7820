/*
 * Wizard step that asks the user to connect the USB cable to the PC. On entry it shows that text
 * with the laptop image and sets up the buttons; Next and Prev only tell the wizard machine to
 * move one step forward or back.
 */
namespace Wizard
{
    class ConnectUsbCableToPcStep : BaseWizardStep
    {
        public ConnectUsbCableToPcStep(BaseWizardMachine a_WizardMachine)
            : base(a_WizardMachine)
        {
        }

        /// <summary>
        /// Sets the state of every wizard control on entry; the progress bar and combo box are
        /// switched off because this step uses neither.
        /// </summary>
        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.ConnectUsbToPcStep));
            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.laptop);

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

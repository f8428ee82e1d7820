/*
 * Wizard step that, on entry, shows the remote-connection SMS text and image, and relabels Next as
 * Finish. Back is disabled, and the progress bar and combo box are hidden. Next advances the
 * shared wizard machine; exit, timeout and cancel do nothing.
 */
namespace Wizard
{
    class SendConnectionSmsStep : BaseWizardStep
    {
        public SendConnectionSmsStep(BaseWizardMachine a_WizardMachine)
            : base(a_WizardMachine)
        {
        }

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.SendRemoteConnectionSMS));
            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.sendSms);
            
            m_WizardMachine.EnableCancelButton();
            // Unlike the other steps, Next is labelled Finish here and its second argument is
            // false.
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
            m_WizardMachine.SetPrevStep();
        }

        public override void OnCancelButtonClick()
        {
        }
    }
}

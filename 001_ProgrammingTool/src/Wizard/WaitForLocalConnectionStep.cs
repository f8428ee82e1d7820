/*
 * Wizard step shown while waiting for a local connection. Entering it shows the USB-connection
 * text and the laptop image, and leaves only Cancel and Previous enabled. Previous steps back
 * through the wizard machine; the other handlers do nothing in this step.
 */
using System.Windows;
using System.Windows.Forms;

namespace Wizard
{
    class WaitForLocalConnectionStep : BaseWizardStep
    {
        public WaitForLocalConnectionStep(BaseWizardMachine a_WizardMachine)
            : base(a_WizardMachine)
        {
        }

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.WaitForUsbConnection));
            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.laptop);
            
            m_WizardMachine.EnableCancelButton();
            // Next stays disabled, and OnNextButtonClick is empty in this step.
            m_WizardMachine.DisableNextButton();
            m_WizardMachine.EnablePrevButton();
            m_WizardMachine.DisableProgBar();
            m_WizardMachine.DisableComboBox();
        }

        public override void OnTimeout()
        {
        }

        public override void OnExit()
        {
        }

        public override void OnNextButtonClick()
        {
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

/*
 * Wizard step that, on entry, shows the access-menu text and a panel screen image, enables Cancel,
 * Next and Back, and hides the progress bar and combo box. Next and Back move the shared wizard
 * machine forward or back; exit, timeout and cancel do nothing.
 */
namespace Wizard
{
    class AccessInstallerMenuStep : BaseWizardStep
    {
        public AccessInstallerMenuStep(BaseWizardMachine a_WizardMachine)
            : base(a_WizardMachine)
        {
        }

        public override void OnEnter()
        {
            m_WizardMachine.SetStepText(GetText(WizardText.AccessMenuStep));
            // A new Bitmap is built from whatever getPanelMainScreenImage returns each time the
            // step is entered.
            m_WizardMachine.SetStepImage(new System.Drawing.Bitmap(ProgrammingTool.Files.getPanelMainScreenImage()));
            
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

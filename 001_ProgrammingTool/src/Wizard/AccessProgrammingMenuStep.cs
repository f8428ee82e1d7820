/*
 * Wizard step that shows the programming menu text and image, and moves the wizard forward or back
 * when Next or Prev is clicked.
 */
namespace Wizard
{
    class AccessProgrammingMenuStep : BaseWizardStep
    {
        /// <summary>
        /// Sets the text, image and buttons during construction rather than in OnEnter: Next gets
        /// the localized label, Cancel and Prev are enabled, and the progress bar and combo box are
        /// turned off.
        /// </summary>
        public AccessProgrammingMenuStep(BaseWizardMachine a_WizardMachine)
            : base(a_WizardMachine)
        {
            m_WizardMachine.SetStepText(GetText(WizardText.SelectProgrammingMenuStep));
            m_WizardMachine.SetStepImage(ProgrammingTool.Properties.Resources.MMIProgrammingMenu);

            m_WizardMachine.EnableCancelButton();
            m_WizardMachine.EnableNextButton(GetText(WizardText.ButtonNext), true);
            m_WizardMachine.EnablePrevButton();

            m_WizardMachine.DisableProgBar();
            m_WizardMachine.DisableComboBox();

        }
        #region Overrides of BaseWizardStep

        public override void OnEnter()
        {
        }

        public override void OnExit()
        {
        }

        #endregion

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

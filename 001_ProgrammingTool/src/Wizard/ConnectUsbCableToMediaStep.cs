/*
 * Wizard step asking for the USB cable to be connected; on entry it sets the step text, image and
 * buttons, and Next or Prev moves the wizard by one step.
 */
namespace Wizard
{
    class ConnectUsbCableToMediaStep : BaseWizardStep
    {

        #region Ctor

        /// <summary>
        /// ctor
        /// </summary>
		public ConnectUsbCableToMediaStep (BaseWizardMachine a_WizardMachine)
			: base( a_WizardMachine )
		{
        }
		#endregion
		#region Overrides of BaseWizardStep

		/// <summary>
		/// Applies the display settings each time the step is entered, unlike
		/// AccessProgrammingMenuStep, which applies them once in its constructor.
		/// </summary>
		public override void OnEnter()
		{
			m_WizardMachine.SetStepText( GetText(WizardText.ConnectUsbToMediaStep) );
			m_WizardMachine.SetStepImage( ProgrammingTool.Properties.Resources.connectUsbToMedia );

			m_WizardMachine.EnableCancelButton();
			m_WizardMachine.EnableNextButton( GetText(WizardText.ButtonNext), true);
			m_WizardMachine.EnablePrevButton();

			m_WizardMachine.DisableProgBar();
			m_WizardMachine.DisableComboBox();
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

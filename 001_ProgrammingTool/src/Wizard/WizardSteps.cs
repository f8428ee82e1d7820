/*
 * Maps each WizardStep value to a newly created step object bound to the given wizard machine.
 * Each call builds a fresh instance, so two requests for the same step do not share state. A value
 * with no matching case leaves the result null, and callers must handle that.
 */
using System.Windows.Forms;
using ProgrammingTool;
using Wizard;

namespace Wizard
{
	/// <summary>
	/// Factory class to create wizard steps.
	/// </summary>
	public class WizardSteps
	{
		/// <summary>
		/// Static, so no factory instance is needed. wizardMachine is passed unchanged to the
		/// chosen step's constructor.
		/// </summary>
		public static BaseWizardStep CreateStep(WizardStep step, BaseWizardMachine wizardMachine)
		{
			BaseWizardStep baseWizard = null;
			// A WizardStep value not listed here falls through the switch without a default case.
			switch (step)
			{
				case WizardStep.LocalConnectionWelcomeStep:
					baseWizard = new LocalConnectionWelcomeStep(wizardMachine);
					break;
				case WizardStep.LocalConnectionAvrWelcomeStep:
                    baseWizard = new LocalConnectionAvrWelcomeStep(wizardMachine);
                    break;
				case WizardStep.ConnectThePowerCable:
					baseWizard = new ConnectThePowerCableStep(wizardMachine);
					break;
				case WizardStep.AccessInstallerMenu:
					baseWizard = new AccessInstallerMenuStep(wizardMachine);
					break;
				case WizardStep.AccessProgrammingMenu:
					baseWizard = new AccessProgrammingMenuStep(wizardMachine);
					break;
				case WizardStep.ChooseLocalProgramming:
					baseWizard = new ChooseLocalProgrammingStep(wizardMachine);
					break;
				case WizardStep.ConnectUsbCableToMedia:
					baseWizard = new ConnectUsbCableToMediaStep(wizardMachine);
					break;
				case WizardStep.ConnectUsbCableToPc:
					baseWizard = new ConnectUsbCableToPcStep(wizardMachine);
					break;
				case WizardStep.WaitForLocalConnection:
					baseWizard = new WaitForLocalConnectionStep(wizardMachine);
					break;
				case WizardStep.ProcessCompleted:
					baseWizard = new ProcessCompletedStep(wizardMachine);
					break;
                case WizardStep.SafelyRemoveUsb:
                    baseWizard = new SafelyRemoveUsbStep(wizardMachine);
                    break;
				case WizardStep.SendConnectionSms:
					baseWizard = new SendConnectionSmsStep(wizardMachine);
					break;
				case WizardStep.DisarmTheSystem:
					baseWizard = new DisarmTheSystemStep(wizardMachine);
					break;
			}
			// Null for an unmatched step; no exception is thrown.
			return baseWizard;
		}
	}
}

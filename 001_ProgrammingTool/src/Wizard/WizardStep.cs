/*
 * Lists wizard steps, starting with None. Values are implicit from 0 and the trailing comments
 * give ordinals, so WaitForLocalConnection is 9.
 */
namespace Wizard
{
    public enum WizardStep
    {
        None,
        LocalConnectionWelcomeStep, // 01
        LocalConnectionAvrWelcomeStep, // 02

        ConnectThePowerCable,
        AccessInstallerMenu,
        AccessProgrammingMenu,
        ChooseLocalProgramming,
        ConnectUsbCableToMedia,
        ConnectUsbCableToPc,
        WaitForLocalConnection, // 09
        ProcessCompleted,

        SafelyRemoveUsb,
        SendConnectionSms, // 12
        
        DisarmTheSystem
    }
}

/*
 * Holds the shared enumerations: date and time formats, alignment and border options, message
 * buttons and icons, export targets, permission levels and the units they guard, ping delays,
 * value units, system status items and arm-state permission units.
 */
namespace ProgrammingTool
{
    public enum TDateFormat
    {
        DD_MM, MM_DD
    }

    public enum TTimeFormat
    {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit.
        /// </summary>
        _24H, AM_PM
    }

    internal enum AlignDirection
    {
        Horizontal, 
        Vertical
    }

    internal enum AlignType
    {
        Left, Right, Top, Bottom, Center
    }

    internal enum BorderThickness
    {
        None, Thin, Thick
    }

    internal enum BorderType
    {
        All, Perimeter
    }

    internal enum enumMessageButton
    {
        OK, YesNo, YesNoCancel, OKCancel
    }

    internal enum enumMessageIcon
    {
        Error, Warning, Information, Question, Success
    }

    public enum ExportTo
    {
        Excel, PDF
    }

    public enum PermissionLevel
    {
        /// <summary>
        /// Members are numbered from 0 in declared order, so None is also the default value of an
        /// uninitialised PermissionLevel.
        /// </summary>
        None, Operator, Installer, Administrator
    }

    /// <summary>
    /// Values are implicit, starting at 0, and the trailing numbers mark ordinals, for example
    /// OptionsMenuItem is 10. Inserting or reordering a member shifts every later value.
    /// </summary>
    public enum PermissionUnit
    {
        GeneralTab,
        OptionsTab,
        ActionsTab,
        StatusTab,
        TimeDateTab,
        ProgrammingTab, // 5

        OpenAs,
        SaveAs,
        AvdImportExportMenuItem,
        SystemTypeMenuItem,
        OptionsMenuItem, //10

        LanguageMenuItem,
        RemoteConnectionSettings,
        CustomerDirectory,
        LocalConnection,
        RemoteConnection, //15

        RefreshStatus,
        Disconnect,
        SupervisorMenuItem,
        UserAccounts,
        EditSupervisors, //20

        PanelPasswordMaster,
        PanelPasswordInstaller,
        PanelPasswordRemoteAccess,
        PanelPasswordDuress,
        PanelPassword24H, //25

        PanelPasswordUsersChange,
        PanelPasswordUsersView
    }

    public enum GprsPingDelay
    {
        Disable,
        Ping30Sec,
        Ping45Sec,
        Ping60Sec,
        Ping90Sec
    }

    public enum ValueDescription
    { 
        None, Seconds, Minutes
    }

    public enum TSystemStatus
    { 
        AcLoss, BatterySatus_0, BatterySatus_1, Tamper
    }

    public enum ArmStatePermissionUnit
    {
        GlobalOptions, Bypass, WriteConfiguration
    }
}

/*
 * Decides whether a GUI unit is available by looking up boolean tables built once in the
 * constructor. The first getPermission overload indexes a level table (five columns per unit, by
 * PermissionLevel) and a connection-status table (six columns, by ConnectionStatus), both by
 * PermissionUnit, and allows the unit only when both entries are true. The second overload
 * consults an arming-state table only for remote connections and allows everything otherwise. Enum
 * values are cast straight to array indexes, so each enum's numeric values must line up with the
 * row and column positions written here.
 */
using System;

namespace ProgrammingTool
{
    /// <summary>
    /// Handles connection status and permissions level based accesses to gui items.
    /// </summary>
    public class Permissions
    {
        // Defines status based read&write permissions to the different units.
        private bool[][] m_PermissionLevelPermissions;

        // Defines permissions for the data transaction based on the connection status.
        private bool[][] m_ConnectionStatusPermissions;

        //Arming state based permissions for remote connections
        private bool[][] m_RemoteArmingStatePermissions;

        /// <summary>
        /// The initalization defines permissions per unit
        /// </summary>
        public Permissions() {
            // Initialize permission assignment array with default permission level
            m_PermissionLevelPermissions = new bool[Enum.GetNames(typeof(PermissionUnit)).Length][];
            // Level table rows: index 0 of every row is false, so the first PermissionLevel value
            // gets no unit at all; GeneralTab is open from index 1 up.
            m_PermissionLevelPermissions[(int)PermissionUnit.GeneralTab] = new bool[] { false, true, true, true, true };
            // OptionsTab skips index 2: level indexes 1, 3 and 4 get it, level index 2 does not.
            m_PermissionLevelPermissions[(int)PermissionUnit.OptionsTab] = new bool[] { false, true, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.ActionsTab] = new bool[] { false, true, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.StatusTab] = new bool[] { false, true, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.TimeDateTab] = new bool[] { false, true, true, true, true };
            // ProgrammingTab and OpenAs need level index 2 or higher; SaveAs and
            // AvdImportExportMenuItem need 3 or higher.
            m_PermissionLevelPermissions[(int)PermissionUnit.ProgrammingTab] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.OpenAs] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.SaveAs] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.AvdImportExportMenuItem] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.SystemTypeMenuItem] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.OptionsMenuItem] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.LanguageMenuItem] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.RemoteConnectionSettings] = new bool[] { false, true, true, true, true };
            // CustomerDirectory, like EditSupervisors and PanelPasswordUsersChange below, is only
            // granted at level index 4.
            m_PermissionLevelPermissions[(int)PermissionUnit.CustomerDirectory] = new bool[] { false, false, false, false, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.LocalConnection] = new bool[] { false, false, false, true, true };
            // RemoteConnection needs level index 4, one above LocalConnection and Disconnect.
            m_PermissionLevelPermissions[(int)PermissionUnit.RemoteConnection] = new bool[] { false, false, false, false, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.RefreshStatus] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.Disconnect] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.SupervisorMenuItem] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.UserAccounts] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.EditSupervisors] = new bool[] { false, false, false, false, true };
            // Panel password rows: Installer and RemoteAccess from level index 2, Master, Duress,
            // 24H and UsersView from 3, UsersChange only at 4.
            m_PermissionLevelPermissions[(int)PermissionUnit.PanelPasswordMaster] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanelPasswordInstaller] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanelPasswordRemoteAccess] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanelPasswordDuress] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanelPassword24H] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanelPasswordUsersChange] = new bool[] { false, false, false, false, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanelPasswordUsersView] = new bool[] { false, false, false, true, true };

            // Connection-status table: six columns per row, indexed by ConnectionStatus in the
            // order of the column header below.
            m_ConnectionStatusPermissions = new bool[Enum.GetNames(typeof(PermissionUnit)).Length][];
            //                                                                                                   nc  pc  rc  js  cf  ce
            m_ConnectionStatusPermissions[(int)PermissionUnit.GeneralTab] = new bool[] { true, false, true, true, true, true };
            // The tab rows open up step by step: OptionsTab from index 2, ActionsTab from 3,
            // StatusTab from 4 and TimeDateTab only at 5, while GeneralTab and ProgrammingTab
            // allow every status except index 1.
            m_ConnectionStatusPermissions[(int)PermissionUnit.OptionsTab] = new bool[] { false, false, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.ActionsTab] = new bool[] { false, false, false, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.StatusTab] = new bool[] { false, false, false, false, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.TimeDateTab] = new bool[] { false, false, false, false, false, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.ProgrammingTab] = new bool[] { true, false, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.OpenAs] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.SaveAs] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.AvdImportExportMenuItem] = new bool[] { true, true, true, true, true, true };
            // SystemTypeMenuItem, OptionsMenuItem, RefreshStatus and UserAccounts are allowed only
            // at status index 0.
            m_ConnectionStatusPermissions[(int)PermissionUnit.SystemTypeMenuItem] = new bool[] { true, false, false, false, false, false };
            m_ConnectionStatusPermissions[(int)PermissionUnit.OptionsMenuItem] = new bool[] { true, false, false, false, false, false };
            // LanguageMenuItem and RemoteConnectionSettings are the reverse case, blocked at
            // status index 0; the language item is also blocked at index 1.
            m_ConnectionStatusPermissions[(int)PermissionUnit.LanguageMenuItem] = new bool[] { false, false, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.RemoteConnectionSettings] = new bool[] { false, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.CustomerDirectory] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.LocalConnection] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.RemoteConnection] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.RefreshStatus] = new bool[] { true, false, false, false, false, false };
            m_ConnectionStatusPermissions[(int)PermissionUnit.Disconnect] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.SupervisorMenuItem] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.UserAccounts] = new bool[] { true, false, false, false, false, false };
            // EditSupervisors and every panel-password row after it are true in all columns, so
            // for these units only the level table decides.
            m_ConnectionStatusPermissions[(int)PermissionUnit.EditSupervisors] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanelPasswordMaster] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanelPasswordInstaller] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanelPasswordRemoteAccess] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanelPasswordDuress] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanelPassword24H] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanelPasswordUsersChange] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanelPasswordUsersView] = new bool[] { true, true, true, true, true, true };

            // Arming-state table: five columns per row, indexed by TSystemArmingState, used only
            // by the second getPermission overload.
            m_RemoteArmingStatePermissions = new bool[Enum.GetNames(typeof(ArmStatePermissionUnit)).Length][];
            // All three rows allow arming-state indexes 0 and 4 and refuse 1 to 3.
            m_RemoteArmingStatePermissions[(int)ArmStatePermissionUnit.GlobalOptions] = new bool[] { true, false, false, false, true };
            m_RemoteArmingStatePermissions[(int)ArmStatePermissionUnit.Bypass] = new bool[] { true, false, false, false, true };
            m_RemoteArmingStatePermissions[(int)ArmStatePermissionUnit.WriteConfiguration] = new bool[] { true, false, false, false, true };
        }

        /// <summary>
        /// Method to get the unit permission by giving PermissionUnit, Permission Level and Connection Status.
        /// </summary>
        /// <param name="a_Unit">An enum PermissionUnit to tell the Unit</param>
        /// <param name="a_Level">An enum PermissionLevel to tell the level.</param>
        /// <param name="a_Status">An enum to tell the connection status.</param>
        /// <returns>A boolean to tell if the value is accepted or not.</returns>
        public bool getPermission(PermissionUnit a_Unit, PermissionLevel a_Level, ProgrammingToolManager.ConnectionStatus a_Status)
        {
            // Any exception while indexing, such as an enum value beyond a row's length or a unit
            // whose row was never assigned and is still null, turns into a false result instead of
            // propagating.
            try
            {
                // Both tables must agree. Example: GeneralTab at level index 1 is true in the
                // level table, but with status index 1 the status table gives false, so the result
                // is false; at status index 2 both are true and the result is true.
                return m_PermissionLevelPermissions[((int)a_Unit)][((int)a_Level)]
                    && m_ConnectionStatusPermissions[((int)a_Unit)][((int)a_Status)];
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Method to get the unit permission by giving ArmStatePermissionUnit, TSystemArmingState and Connection Status.
        /// </summary>
        /// <param name="a_ArmStateUnit">An enum PermissionUnit to tell the Unit</param>
        /// <param name="a_ArmingState">An enum TSystemArmingState to tell the level.</param>
        /// <param name="a_ConnectionStatus">An enum to tell the connection status.</param>
        /// <returns>A boolean to tell if the value is accepted or not.</returns>
        public bool getPermission(ArmStatePermissionUnit a_ArmStateUnit, VersionPlugIn.TSystemArmingState a_ArmingState, ProgrammingToolManager.ConnectionStatus a_ConnectionStatus)
        {
            bool returnPermission = true;

            // Only remote connections are restricted by arming state; every other connection
            // status returns true without looking at the table.
            switch (a_ConnectionStatus)
            {
                case ProgrammingToolManager.ConnectionStatus.RemoteConnection:
                    // No try/catch here, unlike the first overload: an arming state or unit
                    // outside the table's range raises IndexOutOfRangeException to the caller.
                    // Example: Bypass with arming-state index 4 returns true, with index 2 false.
                    returnPermission = m_RemoteArmingStatePermissions[(int)a_ArmStateUnit][(int)a_ArmingState];
                    break;
                default:
                    // For any non-remote status the arming state has no effect.
                    returnPermission = true;
                    break;
            }

            return returnPermission;
        }
    }
}

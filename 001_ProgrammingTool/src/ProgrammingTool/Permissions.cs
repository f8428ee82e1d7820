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
            // Each row is indexed by PermissionLevel. The first column is false for every unit, so
            // the lowest level can change nothing, and the last column is true for every unit.
            m_PermissionLevelPermissions[(int)PermissionUnit.Country] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.ConnectedUnits] = new bool[] { false, true, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.Systemtype] = new bool[] { false, true, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.SosTel1] = new bool[] { false, true, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanicTel1] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanicTel2] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.PanicTel3] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.AutomaticArming] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.SendLocationReport] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.ServiceReportTimes] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.AlarmReportEnable] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.BatteryWarningDelayTimes] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.BatteryEmptyDelayTimes] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.BatteryShortCircuitWaitTimes] = new bool[] { false, false, false, false, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.AlarmRpts] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.AlarmReportRetryingAttempts] = new bool[] { false, false, false, false, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.GpsErrReporting] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.SignalLevelReportOn] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.CellBroadcastReport] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.StatusReportTimes] = new bool[] { false, true, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.NoCommReportTimes] = new bool[] { false, false, false, false, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.AlarmRetryingDelay] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.BatteryTestingIntervalTime] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.APN] = new bool[] { false, false, true, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.APNuser] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.APNpasswd] = new bool[] { false, false, false, true, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.UdpPort] = new bool[] { false, false, false, false, true };
            m_PermissionLevelPermissions[(int)PermissionUnit.IPosoite] = new bool[] { false, false, false, true, true };

            // Each row is indexed by ConnectionStatus, with columns in the order shown in the
            // header comment. A unit is allowed only when both its level table and this table are
            // true for it.
            m_ConnectionStatusPermissions = new bool[Enum.GetNames(typeof(PermissionUnit)).Length][];
            //                                                                                                   nc  pc  rc  js  cf  ce
            m_ConnectionStatusPermissions[(int)PermissionUnit.Country] = new bool[] { true, false, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.ConnectedUnits] = new bool[] { false, false, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.Systemtype] = new bool[] { false, false, false, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.SosTel1] = new bool[] { false, false, false, false, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanicTel1] = new bool[] { false, false, false, false, false, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanicTel2] = new bool[] { true, false, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.PanicTel3] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.AutomaticArming] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.SendLocationReport] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.ServiceReportTimes] = new bool[] { true, false, false, false, false, false };
            m_ConnectionStatusPermissions[(int)PermissionUnit.AlarmReportEnable] = new bool[] { true, false, false, false, false, false };
            m_ConnectionStatusPermissions[(int)PermissionUnit.BatteryWarningDelayTimes] = new bool[] { false, false, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.BatteryEmptyDelayTimes] = new bool[] { false, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.BatteryShortCircuitWaitTimes] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.AlarmRpts] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.AlarmReportRetryingAttempts] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.GpsErrReporting] = new bool[] { true, false, false, false, false, false };
            m_ConnectionStatusPermissions[(int)PermissionUnit.SignalLevelReportOn] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.CellBroadcastReport] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.StatusReportTimes] = new bool[] { true, false, false, false, false, false };
            m_ConnectionStatusPermissions[(int)PermissionUnit.NoCommReportTimes] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.AlarmRetryingDelay] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.BatteryTestingIntervalTime] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.APN] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.APNuser] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.APNpasswd] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.UdpPort] = new bool[] { true, true, true, true, true, true };
            m_ConnectionStatusPermissions[(int)PermissionUnit.IPosoite] = new bool[] { true, true, true, true, true, true };

            // These tables apply only to remote connections. Columns are indexed by
            // TSystemArmingState.
            m_RemoteArmingStatePermissions = new bool[Enum.GetNames(typeof(ArmStatePermissionUnit)).Length][];
            m_RemoteArmingStatePermissions[(int)ArmStatePermissionUnit.Dis] = new bool[] { true, false, false, false, true };
            m_RemoteArmingStatePermissions[(int)ArmStatePermissionUnit.ReadyToMount] = new bool[] { true, false, false, false, true };
            m_RemoteArmingStatePermissions[(int)ArmStatePermissionUnit.Mounted] = new bool[] { true, false, false, false, true };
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
            try
            {
                // An index outside any table, or a unit with no row, ends up in the catch and is
                // denied, so new enum values stay denied until rows are added.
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

            switch (a_ConnectionStatus)
            {
                case ProgrammingToolManager.ConnectionStatus.RemoteConnection:
                    // An out-of-range index here is not caught and throws. Every other connection
                    // status is always allowed.
                    returnPermission = m_RemoteArmingStatePermissions[(int)a_ArmStateUnit][(int)a_ArmingState];
                    break;
                default:
                    returnPermission = true;
                    break;
            }

            return returnPermission;
        }
    }
}

/*
 * Holds the parsed extended status that IVersionPlugIn.ParseStatusExtended returns: arming state,
 * SIM details, bypass and alarm-memory values, panel time and per-zone arrays.
 */
using System;

namespace VersionPlugIn
{
    public class SystemStatusExtData
    {
        public TSystemArmingState m_SystemArmingState;      // SystemArmingState
        /// <summary>
        /// The four SIM fields start as FeatureNotSupported (99) and keep that value unless the
        /// parser sets them.
        /// </summary>
        public TSimMode m_SimMode = TSimMode.FeatureNotSupported;
        public TActiveSim m_ActiveSim = TActiveSim.FeatureNotSupported;
        public TSimStatus m_Sim1Status = TSimStatus.FeatureNotSupported;
        public TSimStatus m_Sim2Status = TSimStatus.FeatureNotSupported;
        public uint m_SystemZoneBypass;
        public uint m_SystemAlarmInMemory;
        public DateTime m_SystemTimeDate;             // SystemTimeDate
        public byte m_SystemStatus;                   // SystemStatus
        public byte m_GsmReceptionBar;                // GsmReceptionBar
        /// <summary>
        /// These zone arrays have no initializer, so they stay null until the code filling this
        /// object assigns them.
        /// </summary>
        public uint[] m_ZoneReceptionBar;             // ZoneReceptionBar
        public sbyte[] m_ZoneReceptionLevel;          // ZoneReceptionLevel
        public uint[] m_ZoneStatus;                   // ZoneStatus
    }
}

/*
 * Callbacks through which an implementer receives system status, extended status, a received file
 * stream, success flags for operations and authorizations keyed by command id, and global options,
 * plus its version plug-in.
 */
using System;
using System.IO;
using VersionPlugIn;



namespace ProgrammingTool
{
    public interface IMTGPRSVReceiveHandler
    {
        void SystemStatus(TSystemArmingState a_SystemArmingState, uint a_SystemZoneBypass, uint a_SystemAlarmInMemory, DateTime a_SystemTimeDate);
        void SystemStatusExt(SystemStatusExtData a_StatusExtData);
        void FileRx(MemoryStream a_File);
        void OperationStatus(bool a_Sucess, uint a_CommandId);
        void AuthorizationStatus(bool a_Sucess, uint a_CommandId);
        void GlobalOptions(uint a_SystemOptions, uint a_UserAccountEnable);

        IVersionPlugIn getPlugin();
    }
}

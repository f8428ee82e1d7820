/*
 * Abstract base for the channels the programming tool uses to reach a panel: connection lifecycle,
 * panel commands, status reads, event log, global options and file transfer. Subclasses must
 * implement every abstract member. The virtual file and programming members return fixed defaults,
 * so a subclass overrides only what its channel supports. A subclass reports channel state changes
 * by invoking the three public ChannelStatusChange delegates.
 */
using System;
using System.IO;
using System.Collections;

namespace ProgrammingTool
{
    public abstract class ConnectionManager : VersionPlugIn.IConnectionManager
    {
        /// <summary>
        /// Three-state channel lifecycle exposed through connectionStatus.
        /// </summary>
        public enum ConnectionStatus
        {
            Disconnected,
            Connecting,
            Connected
        }

        abstract public ConnectionManager.ConnectionStatus connectionStatus { get;}

        /// <summary>
        /// usingWizard chooses whether an interactive dialog drives the connection or it starts
        /// directly.
        /// </summary>
        abstract public void Connect(bool usingWizard);
        abstract public bool Disconnect(bool usingWizard);
        abstract public string GetValue(string valueName);

        abstract public VersionPlugIn.IVersionPlugIn GetVersionPlugIn();
        abstract public bool             armAway(bool a_AckReq);
        abstract public bool             armHome(bool a_AckReq);
        abstract public bool             armPartial(bool a_AckReq);
        abstract public bool             disarm(bool a_AckReq);
        abstract public void             stopSiren();
        abstract public void             stopCommunication();
        abstract public void             clearLog();        
        abstract public void             setZoneBypass(uint value);
        abstract public void             setDateTime(DateTime a_value, TTimeFormat a_TimeFormat, TDateFormat a_DateFormat);
        abstract public void             ReadSystemStatus(ref VersionPlugIn.TSystemArmingState a_SystemArmingState, ref uint a_SystemZoneBypass, ref uint a_SystemAlarmInMemory, ref DateTime a_SystemTimeDate);
        abstract public void             ReadSystemStatusExt(ref VersionPlugIn.SystemStatusExtData a_StatusData);
        abstract public void             ReadZoneStatus(ref uint[] a_ZoneStatus);
        abstract public Stream           readEventLog();
        abstract public void             readGlobalOptions(ref BitArray systemOptions, ref BitArray userAccountEnable);
        abstract public bool             writeGlobalOptions(BitArray systemOptions, BitArray userAccountEnable);
        /// <summary>
        /// A new BitArray starts with every bit false, so the default reports sixteen options, none
        /// enabled.
        /// </summary>
        virtual public BitArray          getEnabledOptions()
        {
            return new BitArray(16);
        }

       

        /// <summary>
        /// These are plain delegate fields, not events, and subclasses invoke them directly, so
        /// they must be assigned before the channel changes state; invoking a null delegate throws.
        /// </summary>
        public ChannelStatusChange OnChannelConnecting;
        public ChannelStatusChange OnChannelConnected;
        public ChannelStatusChange OnChannelDisconnected;
      
  
        /// <summary>
        /// Defaults: reads yield null, writes report false, commit reports true and the rest do
        /// nothing, so callers must handle null and false results.
        /// </summary>
        virtual public StreamReader ReadFile(string fileName, bool isFileCacheable)             { return null; }       
        virtual public StreamReader ReadFile(string fileName, bool isFileCacheable, string Encoding)   { return null; }
        virtual public bool WriteFile(string fileName, Stream data)                          { return false; }
        virtual public void EnterProgramming()                                               { }
        virtual public bool CommitProgramming(bool reconnectionEnabled)                      { return true; }
        virtual public void AbortProgramming()                                               { }
        virtual public string getSystemPath()                                                { return ""; }
        virtual public void clearCachedFiles()                                               { }
      
    }
}

/*
 * Keeps the tool's panel configuration in memory as two DataSets (primary and temporary), each
 * with GeneralValues and ZonesAndPeripherals tables, saves them as TripleDES-encrypted XML files,
 * and runs the connection to a panel through a ConnectionManager. Connection callbacks set
 * SystemConnectionStatus and the arming state, then raise the public delegate fields. A remote
 * connection also starts a 30-second keepalive poll and a one-second countdown of the remaining
 * session time. Most reads and writes go through ProgrammingDataSet, which resolves to whichever
 * instance m_ActiveDataSet selects, so code that switches instances must restore the selection
 * afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Security.Cryptography;
using System.Reflection;
using System.Threading;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using VersionPlugIn;
using ProgrammingTool.Controls;
using Timer = System.Threading.Timer;

namespace ProgrammingTool
{
    /// <summary>
    /// One instance holds the open file name, both data copies, the cached panel status and the
    /// active connection manager. All public operations share that state.
    /// </summary>
    public class ProgrammingToolManager : ipChecker
    {
        /// <summary>
        /// Used only as the lookup key for getMaximumOperationTime.
        /// </summary>
        public enum ProgrammingOperation
        {
            Connect,
            Disconnect,
            RefreshStatus,
            RefreshStatusExt,
            ReadConfig,
            WriteConfig,
            SetArmingState,
            ReadLogFile,
            SetZoneBypass,
            SetGlobalOptions,
            SetDateTime
        };
        /// <summary>
        /// ActiveConnection is resolved at call time from the runtime type of the current
        /// connection manager.
        /// </summary>
        public enum OperationContext
        {
            RemoteConnection,
            LocalConnection,
            ActiveConnection
        };
        /// <summary>
        /// Unknown is the start value. While it is selected, the ProgrammingDataSet getter returns
        /// null, and any read of GeneralValues through it fails.
        /// </summary>
        public enum DataSetInstance
        {
            Unknown,
            Primary,
            Temprorary
        }
        public enum ConnectionStatus
        {
            Disconnected,
            WaitForConnection,
            WaitForAuthorization,
            LocalConnection,
            RemoteConnection
        };
        /// <summary>
        /// These delegates are exposed as public fields. Several of them (arming, connection state,
        /// refresh, remote time left, saving, passwords type) are invoked without a null check, so
        /// subscribers must be assigned before connecting, refreshing or saving.
        /// </summary>
        public delegate void ArmingStateChanged();
        public delegate void SavingData();
        public delegate void LoadingData();
        public delegate void ConnectionStateChanged();
        public delegate void RemoteTimeLeft(TimeSpan a_TimeLeft);
        public delegate void RefreshStateChanged();
        public delegate void SystemStatusChanged();
        public delegate void OpenedFileChangedHandler(object a_FileName);
        public delegate void PasswordsTypeChanged();

        /// <summary>
        /// Firmware thresholds checked by isVersionEqualOrNewer against SystemSoftwareVersion. The
        /// four-part arm threshold is met only by a current version with at least four
        /// dot-separated parts.
        /// </summary>
        private const string c_VersionStatusExt = "02.08.18";
        private const string c_VersionAlarmViewTime = "02.08.28";
        private const string c_VersionDisarmWithoutAck = "02.08.38";
        private const string c_VersionArmWithoutAck = "02.08.42.00";
        /// <summary>
        /// Used as a number of seconds in three ways: the remaining time at which the timeout
        /// warning appears, the limit for several remote operations, and the multiplier in
        /// getConnectionTimeoutSeconds.
        /// </summary>
        private const int m_ConnectionTimeoutNotification = 60;
        /// <summary>
        /// Seconds subtracted from the remaining session time on each 1000 ms countdown tick.
        /// </summary>
        private const int m_ConnectionTimeoutTick = 1;

        private SaveFileDialog m_SaveFileDialog;
        private System.Windows.Forms.OpenFileDialog m_OpenFileDialog;
        /// <summary>
        /// The primary copy is the one written to file. The temporary copy holds edits until they
        /// are merged back by Save or switchProgrammingDataSet.
        /// </summary>
        private DataSet m_PrimaryProgrammingDataSet;
        private DataSet m_TempProgrammingDataSet;
        /// <summary>
        /// Selects which of the two copies ProgrammingDataSet returns. Many methods change it
        /// temporarily.
        /// </summary>
        private DataSetInstance m_ActiveDataSet;
        private PermissionLevel m_UserPermissionLevel;

        /// <summary>
        /// Filled by refreshSystemStatus from the panel. getGlobalOptions hands these references
        /// out, and setGlobalOptions replaces them.
        /// </summary>
        private BitArray m_GlobalSystemOptions;
        private BitArray m_UserAccountEnable;

        private ConnectionStatus m_SystemConnectionStatus;
        private string m_FileName;

        ConnectionManager m_ConnectionManager;

        private bool m_UseWizards;

        private int m_GprsConnectionPort;
        private string m_GprsConnectionIp;
        private bool m_GprsUseLocalIp;
        private bool m_GprsSendConnectionSms;
        private string m_GsmStickType;
        private string m_GsmStickName;

        private string m_PackCustomerName;
        /// <summary>
        /// Shared by refreshSystemStatus, the arming setter and the keepalive callback, which runs
        /// on a timer thread. readSystemStatusAvailable updates it in place.
        /// </summary>
        private SystemStatusExtData m_StatusData;

        private string m_AvdFolder;

        /// <summary>
        /// The parts of this type's full name split at dots. The last element is used as the
        /// section key for Strings.Get lookups.
        /// </summary>
        private string[] names;

        /// <summary>
        /// Key and IV used by both Save and Open. Files can only be read back while both sides use
        /// the same values.
        /// </summary>
        private byte[] tdesKey = new byte[]{ 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08,
                                                0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10,
                                                0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
        private byte[] tdesIV = new byte[]{ 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        /// <summary>
        /// Set by refreshSystemStatus when the panel reports a different known system type. It is
        /// cleared only through isSystemTypeChanged.
        /// </summary>
        private bool m_SystemTypeChanged;

        /// <summary>
        /// Filled by the plug-in together with the country list, then stored as a general value by
        /// getCountries.
        /// </summary>
        private string OprsVersion = String.Empty;
        /// <summary>
        /// Guards m_ConnectionTimeoutTime between the thread that starts the timers and the
        /// countdown callback.
        /// </summary>
        private object m_TimeoutLocker = new Object();
        private Permissions m_Permissions = new Permissions();
        private Timer m_ConnectionTimeoutTimer;
        private TimeSpan m_ConnectionTimeoutTime;

        public ArmingStateChanged OnArmingStateChanged;
        public SavingData OnSavingData;
        public LoadingData OnLoadingData;
        public ConnectionStateChanged OnConnectionStateChanged;
        public RemoteTimeLeft OnRemoteTimeLeft;
        public RefreshStateChanged OnRefreshStarted;
        public RefreshStateChanged OnRefreshFinished;
        public SystemStatusChanged OnSystemStatusChange;
        public PasswordsTypeChanged OnPasswordsTypeChanged;

        /// <summary>
        /// Backing delegate for the OpenedFileChanged event. The FileName setter invokes it.
        /// </summary>
        private OpenedFileChangedHandler m_OpenedFileChanged;

        /// <summary>
        /// The dialogs must exist before loadConfig, because loadConfig sets their
        /// InitialDirectory. Both DataSets must exist before Clear, which empties and reloads the
        /// primary copy and then replaces the temporary copy.
        /// </summary>
        public ProgrammingToolManager()
        {
            m_SaveFileDialog = new SaveFileDialog();
            m_SaveFileDialog.DefaultExt = "avd";
            m_SaveFileDialog.Filter = "Data Files|*.avd|All files|*.*";
            m_SaveFileDialog.RestoreDirectory = true;

            m_OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            m_OpenFileDialog.DefaultExt = "avd";
            m_OpenFileDialog.Filter = "Data Files|*.avd|All files|*.*";
            m_OpenFileDialog.RestoreDirectory = true;

            loadConfig();

            m_StatusData = new SystemStatusExtData();
            m_StatusData.m_SystemArmingState = TSystemArmingState.Unknown;

            m_PrimaryProgrammingDataSet = new DataSet();
            m_TempProgrammingDataSet = new DataSet();
            // Clear switches this to Primary right away. Unknown only lasts for the few lines in
            // between.
            m_ActiveDataSet = DataSetInstance.Unknown;

            char[] split = {'.'};
            names = this.GetType().ToString().Split(split);

            Clear();
        }

        #region Public interface function
        /// <summary>
        /// Returns the configured fixed address, or the single local IPv4 address in zero-padded
        /// form. With automatic addressing, zero or several candidate addresses give "?" and no
        /// message box.
        /// </summary>
        public string getConnectionIp()
        {
            string ip;
            if (!m_GprsUseLocalIp)
            {
                ip = m_GprsConnectionIp;
            }
            else
            {
                ip = getLocalIp(false);
                if (ip.Equals(String.Empty))
                {
                    ip = "?";
                }
            }
            return ip;
        }

        public int getConnectionPort()
        {
            return m_GprsConnectionPort;
        }

        public bool SendGprsConnectionSms
        {
            get { return m_GprsSendConnectionSms; }
        }

        /// <summary>
        /// Raises OnArmingStateChanged only when the value really changes, so setting Unknown twice
        /// notifies once. Writes made through a ref to m_StatusData bypass this setter.
        /// </summary>
        private TSystemArmingState ArmingState
        {
            get { return m_StatusData.m_SystemArmingState; }
            set
            {
                if (m_StatusData.m_SystemArmingState != value)
                {
                    m_StatusData.m_SystemArmingState = value;
                    OnArmingStateChanged();
                }
            }
        }

        public string getLocalIp(bool a_isShowMessage)
        {
            string res = "127.0.0.1";
            string hostName = Dns.GetHostName();
            IPHostEntry localhost = Dns.GetHostEntry(hostName);
            IPAddress[] addresses = localhost.AddressList;
            int ipv4Count = 0;
            foreach (IPAddress ip in addresses)
            {
                if (ip.ToString() != "0.0.0.0" && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    ++ipv4Count;
                    res = ip.ToString();
                }
            }
            if (ipv4Count != 1)
            {
                if (a_isShowMessage == true)
                {
                    if (ipv4Count == 0)
                        PtMessageBox.Show(Strings.Get(names[names.Length - 1], "CanNotFindLocalIpAddress"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                    else
                        PtMessageBox.Show(Strings.Get(names[names.Length - 1], "MoreThanOneIP"), Strings.Get("Miscellaneous", "Error"), enumMessageIcon.Error, enumMessageButton.OK);
                }
                return String.Empty;
            }
            else
            {
                String[] ips = res.Split('.');
                if (ips.Length == 4)
                    return ips[0].PadLeft(3,'0') + "." + ips[1].PadLeft(3, '0') + "." + ips[2].PadLeft(3, '0') + "." + ips[3].PadLeft(3, '0');
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Looks up a fixed limit per operation and connection kind. When no context applies, such
        /// as ActiveConnection with no manager, the default of 1 is returned. Example: WriteConfig
        /// gives 300 on a remote connection and 5 on a local one.
        /// </summary>
        public int getMaximumOperationTime(ProgrammingOperation operation, OperationContext context)
        {
            int timeout = 1;
            bool isRegardLocalConnection = false;
            bool isRegardRemoteConnection = false;

            switch (context)
            {
                case OperationContext.ActiveConnection:
                    {
                        // A null manager, or a manager of another type, leaves both flags false,
                        // so the result stays 1.
                        if (m_ConnectionManager != null)
                        {
                            if (m_ConnectionManager is RemoteConnectionManager)
                            {
                                isRegardRemoteConnection = true;
                            }
                            else if (m_ConnectionManager is LocalConnectionManager)
                            {
                                isRegardLocalConnection = true;
                            }
                        }
                        break;
                    }
                case OperationContext.LocalConnection:
                    {
                        isRegardLocalConnection = true;
                        break;
                    }
                case OperationContext.RemoteConnection:
                    {
                        isRegardRemoteConnection = true;
                        break;
                    }
            }

            // Disconnect, SetArmingState, SetZoneBypass, SetGlobalOptions and SetDateTime share
            // the 60 from m_ConnectionTimeoutNotification.
            if (isRegardRemoteConnection == true)
            {
                switch (operation)
                {
                    case ProgrammingOperation.Connect:
                        timeout = 90;
                        break;
                    case ProgrammingOperation.Disconnect:
                        timeout = m_ConnectionTimeoutNotification;
                        break;
                    case ProgrammingOperation.ReadConfig:
                        timeout = 180;
                        break;
                    case ProgrammingOperation.WriteConfig:
                        timeout = 300;
                        break;
                    case ProgrammingOperation.RefreshStatus:
                        timeout = 90;
                        break;
                    case ProgrammingOperation.RefreshStatusExt:
                        timeout = 90;
                        break;
                    case ProgrammingOperation.SetArmingState:
                        timeout = m_ConnectionTimeoutNotification;
                        break;
                    case ProgrammingOperation.ReadLogFile:
                        timeout = 180;
                        break;
                    case ProgrammingOperation.SetZoneBypass:
                        timeout = m_ConnectionTimeoutNotification;
                        break;
                    case ProgrammingOperation.SetGlobalOptions:
                        timeout = m_ConnectionTimeoutNotification;
                        break;
                    case ProgrammingOperation.SetDateTime:
                        timeout = m_ConnectionTimeoutNotification;
                        break;
                }
            }

            // Each context sets only one flag, so at most one of the two tables is ever applied.
            if (isRegardLocalConnection == true)
            {
                switch (operation)
                {
                    case ProgrammingOperation.Connect:
                        timeout = 1;
                        break;
                    case ProgrammingOperation.Disconnect:
                        timeout = 1;
                        break;
                    case ProgrammingOperation.ReadConfig:
                        timeout = 5;
                        break;
                    case ProgrammingOperation.WriteConfig:
                        timeout = 5;
                        break;
                    case ProgrammingOperation.RefreshStatus:
                        timeout = 5;
                        break;
                    case ProgrammingOperation.RefreshStatusExt:
                        timeout = 5;
                        break;
                    case ProgrammingOperation.SetArmingState:
                        timeout = 1;
                        break;
                    case ProgrammingOperation.ReadLogFile:
                        timeout = 1;
                        break;
                    case ProgrammingOperation.SetZoneBypass:
                        timeout = 1;
                        break;
                    case ProgrammingOperation.SetGlobalOptions:
                        timeout = 5;
                        break;
                    case ProgrammingOperation.SetDateTime:
                        timeout = 1;
                        break;
                }
            } 
            
            return timeout;
        }

        /// <summary>
        /// Copies the saved application settings into fields. If neither the automatic nor the
        /// manual address option is set, the previous address and m_GprsUseLocalIp stay as they
        /// were.
        /// </summary>
        public void loadConfig()
        {
            AppConfig config = new AppConfig();
            config.Load();

            m_UseWizards = config.ShowConnectionWizards;
            m_GprsConnectionPort = config.ConnectionPort;
            m_GprsSendConnectionSms = config.SendConnectionSms;
            m_GsmStickType = config.GsmStickType;
            m_GsmStickName = config.GsmStickName;
            m_AvdFolder = config.AvdFolder;
            m_PackCustomerName = config.CustomerName;

            if (config.UseAutomaticIpAddress)
            {
                m_GprsConnectionIp = string.Empty;
                m_GprsUseLocalIp = true;
            }
            else if (config.UseManualIpAddress)
            {
                // Spaces are removed so the address goes cleanly into the connection SMS text.
                m_GprsConnectionIp = config.FixedIpAddress.Replace(" ", String.Empty);
                m_GprsUseLocalIp = false;
            }

            this.m_SaveFileDialog.InitialDirectory = m_AvdFolder;
            this.m_OpenFileDialog.InitialDirectory = m_AvdFolder;
        }

        /// <summary>
        /// Upserts source GeneralValues rows into the currently active copy, keyed by ParamName.
        /// Only the first match is updated, and rows that exist only in the destination are left
        /// alone. Both the source table and an active instance other than Unknown are required.
        /// </summary>
        public void mergeGeneralDataSet(DataSet sourceSet)
        {
            DataTable dstTable = ProgrammingDataSet.Tables["GeneralValues"];
            DataTable srcTable = sourceSet.Tables["GeneralValues"];
            foreach (DataRow srcRow in srcTable.Rows)
            {
                DataRow[] rows = dstTable.Select("ParamName='" + srcRow["ParamName"] + "'");
                if ((rows != null) && (rows.Length > 0))
                {
                    rows[0]["ParamValue"] = srcRow["ParamValue"];
                }
                else
                {
                    DataRow actRow = dstTable.NewRow();
                    actRow["ParamName"] = srcRow["ParamName"];
                    actRow["ParamValue"] = srcRow["ParamValue"];
                    dstTable.Rows.Add(actRow);
                }
            }
        }

        /// <summary>
        /// Checks only the source rows that have a match in the active copy. Unmatched rows are
        /// ignored. Values that differ under Equals still count as equal when the source value is
        /// TRUE or FALSE in any letter case and the two values match case-insensitively: "True"
        /// against "TRUE" is equal, but "1" against "01" is not.
        /// </summary>
        private bool IsEqualToGeneralDataSet(DataSet sourceSet)
        {
            bool isEqual = true;
            DataTable dstTable = ProgrammingDataSet.Tables["GeneralValues"];
            DataTable srcTable = sourceSet.Tables["GeneralValues"];
            foreach (DataRow srcRow in srcTable.Rows)
            {
                DataRow[] rows = dstTable.Select("ParamName='" + srcRow["ParamName"] + "'");
                if ((rows != null) && (rows.Length > 0))
                {
                    if (!rows[0]["ParamValue"].Equals(srcRow["ParamValue"]))
                    {
                        if (!(srcRow["ParamValue"].ToString().ToUpper().Equals("TRUE") || srcRow["ParamValue"].ToString().ToUpper().Equals("FALSE")) ||
                            !(srcRow["ParamValue"].ToString().ToUpper().Equals(rows[0]["ParamValue"].ToString().ToUpper())))
                        {
                            isEqual = false;
                            break;
                        }
                    }
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Same upsert as mergeGeneralDataSet, but keyed by the combination of Type, ParamName and
        /// Index.
        /// </summary>
        public void mergeZonesAndPeriphDataSet(DataSet sourceSet)
        {
            DataTable dstTable = ProgrammingDataSet.Tables["ZonesAndPeripherals"];
            DataTable srcTable = sourceSet.Tables["ZonesAndPeripherals"];
            foreach (DataRow srcRow in srcTable.Rows)
            {
                DataRow[] rows = dstTable.Select("Type='" + srcRow["Type"] + "' and ParamName='" + srcRow["ParamName"] + "' and Index='" + srcRow["Index"] + "'");
                if ((rows != null) && (rows.Length > 0))
                {
                    rows[0]["ParamValue"] = srcRow["ParamValue"];
                }
                else
                {
                    DataRow actRow = dstTable.NewRow();
                    actRow["Type"] = srcRow["Type"];
                    actRow["Index"] = srcRow["Index"];
                    actRow["ParamName"] = srcRow["ParamName"];
                    actRow["ParamValue"] = srcRow["ParamValue"];
                    dstTable.Rows.Add(actRow);
                }
            }
        }

        /// <summary>
        /// Same comparison rule as IsEqualToGeneralDataSet, applied to zone and peripheral rows
        /// matched on Type, ParamName and Index.
        /// </summary>
        private bool IsEqualToZonesAndPeriphDataSet(DataSet sourceSet)
        {
            bool isEqual = true;
            DataTable dstTable = ProgrammingDataSet.Tables["ZonesAndPeripherals"];
            DataTable srcTable = sourceSet.Tables["ZonesAndPeripherals"];
            foreach (DataRow srcRow in srcTable.Rows)
            {
                DataRow[] rows = dstTable.Select("Type='" + srcRow["Type"] + "' and ParamName='" + srcRow["ParamName"] + "' and Index='" + srcRow["Index"] + "'");
                if ((rows != null) && (rows.Length > 0))
                {
                    if (!rows[0]["ParamValue"].Equals(srcRow["ParamValue"]))
                    {
                        if (!(srcRow["ParamValue"].ToString().ToUpper().Equals("TRUE") || srcRow["ParamValue"].ToString().ToUpper().Equals("FALSE")) ||
                            !(srcRow["ParamValue"].ToString().ToUpper().Equals(rows[0]["ParamValue"].ToString().ToUpper())))
                        {
                            isEqual = false;
                            break;
                        }
                    }
                }
            }
            return isEqual;
        }

        /// <summary>
        /// A null source is ignored. Otherwise both tables are merged into whichever copy is
        /// active.
        /// </summary>
        public void mergeProgrammingDataSet(DataSet sourceSet)
        {
            if(sourceSet != null)
            {
                mergeGeneralDataSet(sourceSet);
                mergeZonesAndPeriphDataSet(sourceSet);
            }
        }

        /// <summary>
        /// The non-short-circuit &amp;= runs both comparisons even after the first has found a
        /// difference.
        /// </summary>
        private bool isDataSetChanged(DataSet sourceSet)
        {
            bool isEqual = true;
            isEqual &= IsEqualToZonesAndPeriphDataSet(sourceSet);
            isEqual &= IsEqualToGeneralDataSet(sourceSet);
            return !isEqual;
        }

        /// <summary>
        /// Compares the temporary copy against the primary copy by making Primary active for the
        /// comparison. It always ends with Temprorary selected, whatever was selected before the
        /// call.
        /// </summary>
        public bool isDataWasChanged()
        {
            m_ActiveDataSet = DataSetInstance.Primary;
            bool isChanged = isDataSetChanged(m_TempProgrammingDataSet);
            this.m_ActiveDataSet = DataSetInstance.Temprorary;
            return isChanged;
        }

        /// <summary>
        /// Synchronized add and remove accessors on the backing delegate that FileName invokes.
        /// </summary>
        public event OpenedFileChangedHandler OpenedFileChanged
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add { m_OpenedFileChanged += value; }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove { m_OpenedFileChanged -= value; }
        }

        /// <summary>
        /// Selects the instance first, so the merge writes into the newly active copy. Example:
        /// switching to Primary with copying on merges the temporary values into the primary copy.
        /// Unknown selects no copy and merges nothing.
        /// </summary>
        public void switchProgrammingDataSet(DataSetInstance a_Instance, bool a_CopyOnSwitch)
        {
            m_ActiveDataSet = a_Instance;
            if (a_CopyOnSwitch == true)
            {
                switch (a_Instance)
                {
                    case DataSetInstance.Primary:
                        mergeProgrammingDataSet(m_TempProgrammingDataSet);
                        break;
                    case DataSetInstance.Temprorary:
                        mergeProgrammingDataSet(m_PrimaryProgrammingDataSet);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The getter returns null while Unknown is selected. The setter acts only in that state:
        /// it selects Primary and merges the value into the primary copy. Because the constructor
        /// always creates the primary copy, assignments made in any other state are ignored.
        /// </summary>
        public DataSet ProgrammingDataSet
        {
            get
            {
                DataSet result = null;

                switch (m_ActiveDataSet)
                {
                    case DataSetInstance.Primary:
                        result = m_PrimaryProgrammingDataSet;
                        break;
                    case DataSetInstance.Temprorary:
                        result = m_TempProgrammingDataSet;
                        break;
                    default:
                        break;
                }

                return result;
            }
            set
            {
                if (m_ActiveDataSet == DataSetInstance.Unknown)
                {
                    m_ActiveDataSet = DataSetInstance.Primary;
                    if (m_PrimaryProgrammingDataSet == null)
                    {
                        m_PrimaryProgrammingDataSet = value;
                    }
                    else
                    {
                        mergeProgrammingDataSet(value);
                    }
                }
            }
        }

        public PermissionLevel UserPermissionLevel
        {
            get { return m_UserPermissionLevel; }
            set { m_UserPermissionLevel = value; }
        }

        /// <summary>
        /// Subscribers are notified on every assignment, including the empty name set by Clear.
        /// </summary>
        public string FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
                if (m_OpenedFileChanged != null)
                {
                    m_OpenedFileChanged(this.FileName);
                }
            }
        }

        /// <summary>
        /// Resets to a fresh configuration. The file language source and the file name are cleared,
        /// the primary copy is reloaded from the embedded default XML, and defaults are taken from
        /// the connected panel's plug-in or the last known one. Finally the temporary copy becomes
        /// a full copy of the primary.
        /// </summary>
        public void Clear()
        {
            Charsets.setActiveLanguage(SystemTypeSources.AvdFile, String.Empty);
            this.FileName = string.Empty;
            m_ActiveDataSet = DataSetInstance.Primary;
            // DataSet.Clear removes rows but keeps the schema, so ReadXml fills the existing
            // tables without leftovers from the previous file.
            m_PrimaryProgrammingDataSet.Clear();
            m_PrimaryProgrammingDataSet.ReadXml(new StringReader(ProgrammingTool.Properties.Resources.defaultUserDataset));
            IVersionPlugIn plugIn = null;
            try
            {
                plugIn = GetVersionPlugIn();
            }
            catch
            {
            }

            if (plugIn == null)
            {
                plugIn = PlugInFinder.getLastPlugIn();
            }

            // Written before the copy below, so both instances hold the customer name.
            this.writeGeneralData("PackCustomerName", m_PackCustomerName);
            if (plugIn != null)
            {
                plugIn.readDefaultProgrammingData(this.ProgrammingDataSet, Charsets.ActiveLanguage);
            }
            
            // Copy duplicates schema and data, so edits to the temporary copy do not reach the
            // primary copy until a merge.
            this.m_TempProgrammingDataSet = this.m_PrimaryProgrammingDataSet.Copy();

            if (OnLoadingData != null)
            {
                OnLoadingData();
            }

        }

        /// <summary>
        /// Without a file name this goes through SaveAs. OnSavingData runs first so subscribers can
        /// push pending edits into the data. If the temporary copy is active, it is merged into the
        /// primary copy and the selection is restored, because only the primary copy is written.
        /// </summary>
        public void Save()
        {
            if (((FileName != null)) && (FileName != string.Empty))
            {
                OnSavingData();
                FileStream outFile = File.Open(FileName, FileMode.Create);

                TripleDESCryptoServiceProvider cryptoProvider = new TripleDESCryptoServiceProvider();
                CryptoStream cryptostreamEncr = new CryptoStream(outFile, cryptoProvider.CreateEncryptor(tdesKey,tdesIV), CryptoStreamMode.Write);

                // Goes into the active copy. When that is the temporary copy, the merge below
                // carries it into the primary copy.
                this.writeGeneralData("SystemType", ((int)SystemType.getActive()).ToString());
                
                // Save Primary DataSet
                if ((m_ActiveDataSet == DataSetInstance.Temprorary) && (m_TempProgrammingDataSet != null))
                {
                    this.m_ActiveDataSet = DataSetInstance.Primary;
                    mergeProgrammingDataSet(m_TempProgrammingDataSet);
                    this.m_ActiveDataSet = DataSetInstance.Temprorary;
                }
                this.m_PrimaryProgrammingDataSet.WriteXml(cryptostreamEncr);

                // Closing the CryptoStream writes the final padded block. Without that step the
                // file could not be decrypted by Open.
                cryptostreamEncr.Flush();
                cryptostreamEncr.Close();

                outFile.Close();

                // Logs under the AccountID value and records only the file name, not the folder.
                PtLog.WriteLine(getCurrentCustomerName(), "Configuration file saved: " + Path.GetFileName(FileName));
            }
            else
            {
                SaveAs();
            }
        }

        /// <summary>
        /// A failure to create the default folder is only logged, and the dialog is still shown. On
        /// OK, the chosen path is assigned to FileName (notifying subscribers) before Save runs, so
        /// Save takes the file path and does not loop back here.
        /// </summary>
        public void SaveAs()
        {
            try
            {
                Directory.CreateDirectory(m_AvdFolder);
            }
            catch (Exception ex)
            {
                MtConsole.WriteLine("SaveAs threw exception: " + ex.Message);
            }

            m_SaveFileDialog.FileName = ProposeFileName();
            DialogResult saveResult = m_SaveFileDialog.ShowDialog();
            if (DialogResult.OK == saveResult)
            {
                FileName = m_SaveFileDialog.FileName;
                Save();
            }
        }

        /// <summary>
        /// Decrypts the chosen file into a separate DataSet, so nothing is replaced unless the file
        /// reads completely. Cancelling the dialog returns true. While connected, a file whose
        /// system type differs from the panel's is rejected with false.
        /// </summary>
        public bool Open()
        {

            DialogResult openResult =m_OpenFileDialog.ShowDialog();
            if (DialogResult.OK == openResult)
            {
                String selectedFileName = m_OpenFileDialog.FileName;

                DataSet sourceSet = new DataSet();

                FileStream inFile = File.Open(selectedFileName, FileMode.Open);
                try
                {
                    TripleDESCryptoServiceProvider cryptoProvider = new TripleDESCryptoServiceProvider();
                    CryptoStream cryptostreamDecr = new CryptoStream(inFile, cryptoProvider.CreateDecryptor(tdesKey, tdesIV), CryptoStreamMode.Read);
                    sourceSet.ReadXml(cryptostreamDecr);
                    cryptostreamDecr.Close();
                    inFile.Close();
                }
                catch (Exception)
                {
                    inFile.Close();
                    return true;
                }

                if (SystemConnectionStatus != ConnectionStatus.Disconnected)
                {
                    if (!checkSystemTypeFromFile(sourceSet))
                    {
                        PtLog.WriteLine(getCurrentCustomerName(), "Failed to open configuration file (wrong system type): " + m_OpenFileDialog.SafeFileName);
                        return false;
                    }
                }

                // Order matters here. Clear loads defaults and empties FileName, then the name is
                // set, then the file values are merged over the defaults into the primary copy.
                // Keys missing from the file therefore keep their default values.
                ResetMgwTypeLanguageIfDisconnected();
                Clear();
                this.FileName = selectedFileName;
                mergeProgrammingDataSet(sourceSet);
                PtLog.WriteLine(getCurrentCustomerName(), "Opened configuration file: " + m_OpenFileDialog.SafeFileName);

                // The language is taken from the number-like SystemLanguage value stored in the
                // merged data.
                Charsets.setActiveLanguage(SystemTypeSources.AvdFile, VersionPlugIn.Languages.getNameFromNumberLikeString(readGeneralValue("SystemLanguage")));

                // A missing or non-numeric SystemType is ignored, and the previously active type
                // stays in place.
                try
                {
                    SystemType.set(SystemTypeSources.AvdFile, (SystemTypes)int.Parse(readGeneralValue("SystemType")));
                }
                catch { }

                OnLoadingData();
            }
            return true;
        }

        /// <summary>
        /// Only enforced when the active type comes from the connected panel (MediaGateway). The
        /// file's SystemType string must equal the active type's integer exactly: if that integer
        /// is 2, the row must hold "2", and "02" fails. A file without the row passes only when the
        /// active type is NotRelevant.
        /// </summary>
        private bool checkSystemTypeFromFile(DataSet tempDataSet)
        {
            if (SystemType.getActiveSource() != SystemTypeSources.MediaGateway)
            {
                return true;
            }

            DataTable dstTable = tempDataSet.Tables["GeneralValues"];
            foreach (DataRow row in dstTable.Rows)
            {
                if (row["ParamName"].Equals("SystemType"))
                {
                    return (row["ParamValue"].Equals(((int)SystemType.getActive()).ToString()));
                }
            }
            if (SystemType.getActive() == SystemTypes.NotRelevant)
                return true;
            return false;
        }

        /// <summary>
        /// The setter logs who changed the status: frame 0 of StackTrace(1) is the method that
        /// called this setter.
        /// </summary>
        public ConnectionStatus SystemConnectionStatus
        {
            get
            {
                return m_SystemConnectionStatus;
            }
            set
            {
                StackTrace st = new StackTrace(1);
                StackFrame sf = st.GetFrame(0);
                MtConsole.WriteLine(sf.GetMethod().DeclaringType.FullName + "." + sf.GetMethod().Name + " changed status to " + value.ToString());
                m_SystemConnectionStatus = value;
            }
        }
        #endregion
        #region Remote Channel Functions

        /// <summary>
        /// A one-shot timer that is re-armed for another 30 seconds on each callback, so polls
        /// never overlap.
        /// </summary>
        private Timer m_ConnectionKeepaliveTimer;

        /// <summary>
        /// Setup is moved to the thread pool because getConnectionTimeoutSeconds may query the
        /// plug-in.
        /// </summary>
        private void startConnectionKeepaliveTimer()
        {
            ThreadPool.QueueUserWorkItem(startConnectionKeepaliveTimerThreadFunction);
        }

        /// <summary>
        /// Uses lock(this), the same lock as restart, stop and the keepalive callback. The session
        /// length is computed only when the keepalive timer is created, so a later restart keeps
        /// counting down. The countdown fires immediately and then every 1000 ms. The keepalive
        /// fires once after 30000 ms.
        /// </summary>
        private void startConnectionKeepaliveTimerThreadFunction(object stateInfo)
        {
            lock (this)
            {
                if (m_ConnectionKeepaliveTimer == null)
                {
                    m_ConnectionKeepaliveTimer = new Timer(connectionKeepaliveTimerCallback);
                    lock (m_TimeoutLocker)
                    {
                        m_ConnectionTimeoutTime = new TimeSpan(0, 0, getConnectionTimeoutSeconds());
                    }
                }

                if (m_ConnectionTimeoutTimer == null)
                {
                    m_ConnectionTimeoutTimer = new Timer(connectionTimeoutTimerCallback);
                    m_ConnectionTimeoutTimer.Change(0, 1000);
                }

                m_ConnectionKeepaliveTimer.Change(30000, 0);
            }
        }

        /// <summary>
        /// Reports the remaining time, then subtracts one tick. The warning appears in the tick
        /// where the value drops to exactly 60. Example: starting at 300, the callback that reports
        /// 61 decrements to 60 and shows the box.
        /// </summary>
        private void connectionTimeoutTimerCallback(object obj) 
        {
            if (m_ConnectionTimeoutTime.TotalSeconds <= 0)
            {
                stopConnectionTimeoutTimer();
            }
            try
            {
                OnRemoteTimeLeft(m_ConnectionTimeoutTime);
                lock (m_TimeoutLocker)
                {
                    m_ConnectionTimeoutTime = m_ConnectionTimeoutTime.Subtract(new TimeSpan(0, 0, m_ConnectionTimeoutTick));
                }
            }
            catch (Exception exc)
            {
                MtConsole.WriteLine("Exception in Timeout Timer: " + exc.Message);
            }
            if (m_ConnectionTimeoutTime.TotalSeconds == m_ConnectionTimeoutNotification)
            {
                PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Connection_Timeout_Notification"), Strings.Get(names[names.Length - 1], "Remote_Connection_Timeout"), enumMessageIcon.Warning, enumMessageButton.OK);
            }
        }

        /// <summary>
        /// Recreates the timer if it was stopped, then schedules one more poll in 30 seconds. The
        /// lock is reentrant, so calling this from the keepalive callback, which already holds it,
        /// does not deadlock.
        /// </summary>
        private void restartConnectionKeepaliveTimer()
        {
            lock (this)
            {
                if (m_ConnectionKeepaliveTimer == null)
                {
                    m_ConnectionKeepaliveTimer = new Timer(connectionKeepaliveTimerCallback);
                }

                m_ConnectionKeepaliveTimer.Change(30000, 0);
            }
        }

        /// <summary>
        /// Disposing and nulling the timer lets the next start create a new one and recompute the
        /// session length.
        /// </summary>
        private void stopConnectionKeepaliveTimer()
        {
            lock (this)
            {
                if (m_ConnectionKeepaliveTimer != null)
                {
                    MtConsole.WriteLine("Stopping keepalive");
                    m_ConnectionKeepaliveTimer.Dispose();
                    m_ConnectionKeepaliveTimer = null;
                }
            }
        }

        private void stopConnectionTimeoutTimer()
        {
            if (m_ConnectionTimeoutTimer != null)
            {
                lock (m_ConnectionTimeoutTimer)
                {
                    MtConsole.WriteLine("Stopping timeout timer");
                    m_ConnectionTimeoutTimer.Dispose();
                    m_ConnectionTimeoutTimer = null;
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread. The next poll is scheduled first, so polling continues even if
        /// this read throws. The current status is snapshotted, fresh status is read into
        /// m_StatusData, and OnSystemStatusChange fires when any compared field differs. Zone
        /// bypass is neither snapshotted nor compared. OnRefreshStarted and OnRefreshFinished
        /// always bracket the poll.
        /// </summary>
        private void connectionKeepaliveTimerCallback(object obj)
        {
            OnRefreshStarted();
            try
            {
                SystemStatusExtData statusData;
                lock (this)
                {
                    if (m_ConnectionManager != null)
                    {
                        restartConnectionKeepaliveTimer();

                        statusData = new SystemStatusExtData();
                        statusData.m_SystemArmingState = ArmingState;
                        statusData.m_SystemZoneBypass = 0;
                        statusData.m_SystemAlarmInMemory = m_StatusData.m_SystemAlarmInMemory;
                        statusData.m_SystemTimeDate = m_StatusData.m_SystemTimeDate;
                        statusData.m_SystemStatus = m_StatusData.m_SystemStatus;
                        statusData.m_GsmReceptionBar = m_StatusData.m_GsmReceptionBar;
                        statusData.m_ActiveSim = m_StatusData.m_ActiveSim;
                        statusData.m_SimMode = m_StatusData.m_SimMode;
                        statusData.m_Sim1Status = m_StatusData.m_Sim1Status;
                        statusData.m_Sim2Status = m_StatusData.m_Sim2Status;

                        // The arrays are copied rather than shared. isArraysEqual returns true for
                        // the same instance, so a shared array updated in place would hide
                        // changes.
                        if (m_StatusData.m_ZoneReceptionBar != null)
                        {
                            statusData.m_ZoneReceptionBar = new uint[m_StatusData.m_ZoneReceptionBar.Length];
                            m_StatusData.m_ZoneReceptionBar.CopyTo(statusData.m_ZoneReceptionBar, 0);
                        }
                        if (m_StatusData.m_ZoneReceptionLevel != null)
                        {
                            statusData.m_ZoneReceptionLevel = new sbyte[m_StatusData.m_ZoneReceptionLevel.Length];
                            m_StatusData.m_ZoneReceptionLevel.CopyTo(statusData.m_ZoneReceptionLevel, 0);
                        }
                        if (m_StatusData.m_ZoneStatus != null)
                        {
                            statusData.m_ZoneStatus = new uint[m_StatusData.m_ZoneStatus.Length];
                            m_StatusData.m_ZoneStatus.CopyTo(statusData.m_ZoneStatus, 0);
                        }

                        // Besides updating m_StatusData, this also writes the date and time rows
                        // and raises OnArmingStateChanged. After it returns, ArmingState yields
                        // the new value for the comparison.
                        readSystemStatusAvailable(ref m_StatusData);
                        if (statusData.m_SystemArmingState != ArmingState ||
                            statusData.m_SystemAlarmInMemory != m_StatusData.m_SystemAlarmInMemory ||
                            statusData.m_SystemTimeDate != m_StatusData.m_SystemTimeDate ||
                            statusData.m_SystemStatus != m_StatusData.m_SystemStatus ||
                            statusData.m_GsmReceptionBar != m_StatusData.m_GsmReceptionBar ||
                            !this.isArraysEqual<uint>(statusData.m_ZoneReceptionBar, m_StatusData.m_ZoneReceptionBar) ||
                            !this.isArraysEqual<sbyte>(statusData.m_ZoneReceptionLevel, m_StatusData.m_ZoneReceptionLevel) ||
                            !this.isArraysEqual<uint>(statusData.m_ZoneStatus, m_StatusData.m_ZoneStatus) ||
                            statusData.m_ActiveSim != m_StatusData.m_ActiveSim ||
                            statusData.m_SimMode != m_StatusData.m_SimMode ||
                            statusData.m_Sim1Status != m_StatusData.m_Sim1Status ||
                            statusData.m_Sim2Status != m_StatusData.m_Sim2Status)
                        {
                            OnSystemStatusChange();
                        }
                    }
				}
			}
			catch (Exception exc)
			{
				MtConsole.WriteLine(exc.TargetSite.Name + " threw exception: " + exc.Message);
			}
            OnRefreshFinished();
        }

        /// <summary>
        /// Two nulls or the same instance are equal. A single null, or a length difference, is
        /// unequal. Otherwise elements are compared with the default comparer, for example {1,2}
        /// against {1,3} fails at index 1.
        /// </summary>
        private bool isArraysEqual<T>(T[] arr1, T[] arr2)
        {
            if (object.ReferenceEquals(arr1, arr2))
            {
                return true;
            }
            if ((arr1 == null) || (arr2 == null))
            {
                return false;
            }
            if (arr1.Length != arr2.Length)
            {
                return false;
            }
            System.Collections.Generic.EqualityComparer<T> comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            for (int i = 0; i < arr1.Length; i++)
            {
                if (!comparer.Equals(arr1[i], arr2[i]))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Connection Functions
        /// <summary>
        /// Called by the local manager when its channel opens. The arming state becomes Unknown
        /// until the next status read.
        /// </summary>
        private void LocalChannelConnected()
        {
            SystemConnectionStatus = ConnectionStatus.LocalConnection;
            ArmingState = TSystemArmingState.Unknown;
            OnConnectionStateChanged();

            PtLog.WriteLine(getCurrentCustomerName(), "Local connection");
        }

        /// <summary>
        /// Only remote sessions start the keepalive poll and the session countdown.
        /// </summary>
        private void RemoteChannelConnected()
        {
            SystemConnectionStatus = ConnectionStatus.RemoteConnection;
            ArmingState = TSystemArmingState.Unknown;
            OnConnectionStateChanged();

            this.startConnectionKeepaliveTimer();
        }

        /// <summary>
        /// Decided by the SystemSoftwareVersion value in the currently active copy, so it depends
        /// on a prior version read.
        /// </summary>
        public bool isStatusExtAvailable()
        {
            return isVersionEqualOrNewer(c_VersionStatusExt);
        }

        /// <summary>
        /// A remote STAR system counts as available even when its firmware is below the threshold.
        /// </summary>
        public bool isDateTimeAvailable()
        {
            return isVersionEqualOrNewer(c_VersionAlarmViewTime) || (SystemConnectionStatus == ConnectionStatus.RemoteConnection && SystemType.getActive() == SystemTypes.STAR);
        }

        /// <summary>
        /// The timers are stopped before the status changes, so no poll runs against a disconnected
        /// manager once subscribers see Disconnected.
        /// </summary>
        private void ChannelDisconnected()
        {
            this.stopConnectionKeepaliveTimer();
            this.stopConnectionTimeoutTimer();
            SystemConnectionStatus = ConnectionStatus.Disconnected;
            ArmingState = TSystemArmingState.Unknown;
            OnConnectionStateChanged();

            PtLog.WriteLine(getCurrentCustomerName(), "Disconnected");
        }

        /// <summary>
        /// Also stops the timers, because a reconnect attempt restarts them through
        /// RemoteChannelConnected.
        /// </summary>
        private void ChannelConnecting()
        {
            this.stopConnectionKeepaliveTimer();
            this.stopConnectionTimeoutTimer();
            SystemConnectionStatus = ConnectionStatus.WaitForConnection;
            ArmingState = TSystemArmingState.Unknown;
            OnConnectionStateChanged();
        }

        /// <summary>
        /// A null value means not loaded. Both connect methods reset these so a new panel's lists
        /// are read again.
        /// </summary>
        private List<string> m_Countries;
        private Dictionary<string, List<string>> m_Operators;

        /// <summary>
        /// Clears the cache first, then loads only when a manager exists and enabled option 3 is
        /// set. A failure leaves both null, so the getters retry on each call.
        /// </summary>
        private void readContriesAndOperators()
        {
            m_Countries = null;
            m_Operators = null;

            if ((m_ConnectionManager != null) && (this.isWriteCommunicationOperatorEnabled))
            {
                try
                {
                    IVersionPlugIn plugIn = GetVersionPlugIn();
                    if (plugIn != null)
                    {
                        plugIn.readCountriesAndOperators(ref m_Countries, ref m_Operators, ref OprsVersion);
                    }
                }
                catch (Exception exc)
                {
                    MtConsole.WriteLine(exc.TargetSite.Name + " threw exception: " + exc.Message);
                }
            }
        }

        /// <summary>
        /// OprsVersion is written on every call, even when nothing has been loaded and it still
        /// holds its initial value.
        /// </summary>
        public List<string> getCountries()
        {
            if(m_Countries == null)
            {
                readContriesAndOperators();
            }
            this.writeGeneralData("OprsVersion", OprsVersion);
            return m_Countries;
        }

        /// <summary>
        /// Returns null for an empty country or an empty cache. A country name that is not in the
        /// dictionary makes the indexer throw KeyNotFoundException.
        /// </summary>
        public List<string> getOperators(string countryName)
        {
            if(m_Operators == null)
            {
                readContriesAndOperators();
            }
            if((m_Operators != null) && (countryName.Length > 0))
            {
                return m_Operators[countryName];
            }
            return null;
        }

        /// <summary>
        /// Edits the cached list in place. Both the country key and the operator index must exist
        /// in the cache.
        /// </summary>
        public void changeOperatorName(string a_Country, int a_OperNumber, string a_NewOperName)
        {
            if (m_Operators == null)
            {
                readContriesAndOperators();
            }
            if ((m_Operators != null) && !(a_Country.Equals(string.Empty)))
            {
                m_Operators[a_Country][a_OperNumber] = a_NewOperName;
            }
        }

        /// <summary>
        /// Replaces the list for an existing country or adds a new entry. Nothing happens if the
        /// cache could not be loaded.
        /// </summary>
        public void setOperators(string a_Country, List<string> a_Operators)
        {
            if (m_Operators == null)
            {
                readContriesAndOperators();
            }
            if (m_Operators != null)
            {
                m_Operators[a_Country] = a_Operators;
            }
        }

        /// <summary>
        /// Keeps the existing manager unless it reports Disconnected or reading its status throws,
        /// as it does when the manager is null. A remote manager that is still connected is
        /// disconnected here instead of opening a local connection. Without wizards, the waiting
        /// state is published immediately.
        /// </summary>
        public void ConnectLocal()
        {
            m_Countries = null;
            m_Operators = null;
            try
            {
                if (this.m_ConnectionManager.connectionStatus == ConnectionManager.ConnectionStatus.Disconnected)
                {
                    this.m_ConnectionManager = null;
                }
            }
            catch
            {
                this.m_ConnectionManager = null;
            }

            if (m_ConnectionManager == null)
            {
                m_ConnectionManager = new LocalConnectionManager();
                m_ConnectionManager.OnChannelConnected += LocalChannelConnected;
                m_ConnectionManager.OnChannelDisconnected += ChannelDisconnected;
                m_ConnectionManager.OnChannelConnecting += ChannelConnecting;
            }

            if (m_ConnectionManager is LocalConnectionManager)
            {
                m_ConnectionManager.Connect(m_UseWizards);
                if (!m_UseWizards)
                {
                    SystemConnectionStatus = ConnectionStatus.WaitForConnection;
                    ArmingState = TSystemArmingState.Unknown;
                    OnConnectionStateChanged();
                }
            }
            else
            {
                m_ConnectionManager.Disconnect(m_UseWizards);
            }
        }

        public bool SendConnectionSms(string systemMobileNum)
        {
            bool isSent = false;
            try
            {
                MtConsole.WriteLine("Creating GSM stick " + m_GsmStickName);
                GsmStick gsmStick = GsmStick.createGsmStick(m_GsmStickType, m_GsmStickName);
                bool isFailed = false;

                do
                {
                    isFailed = false;
                    MtConsole.WriteLine("Sending message: R " + m_GprsConnectionIp + " " + m_GprsConnectionPort);
                    if (!gsmStick.sendSms(systemMobileNum, "R " + m_GprsConnectionIp + " " + m_GprsConnectionPort))
                    {
                        if (SystemConnectionStatus == ConnectionStatus.WaitForConnection)
                        {
                            char[] split = { '.' };
                            string[] names = this.GetType().ToString().Split(split);

                            MtConsole.WriteLine("Fail to send \"Open Connection\" SMS.");
                            PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Failed_to_send_sms"),
                                                String.Empty,
                                                enumMessageIcon.Error,
                                                enumMessageButton.OK);
                            m_ConnectionManager.Disconnect(m_UseWizards);
                        }
                    }
                    else
                    {
                        MtConsole.WriteLine("SMS sending succeeded");
                        PtLog.WriteLine(getCurrentCustomerName(), "Sending connection SMS to number " + systemMobileNum);
                        isSent = true;
                    }
                }
                while (isFailed);
                gsmStick.close();
            }
            catch
            {
                MtConsole.WriteLine("SMS sending went wrong...");
            }
            
            return isSent;
        }

        Thread m_SendConnectionSmsThread;
        /// <summary>
        /// Thread entry point. The argument is the panel's mobile number passed to Thread.Start.
        /// </summary>
        private void SendConnectionSmsThreadStart(object obj)
        {
            String systemMobileNum = (String)obj;
            SendConnectionSms(systemMobileNum);
        }

        /// <summary>
        /// Remembered so that a reconnection with an empty code reuses the last code given.
        /// </summary>
        private string m_RemoteAccessCode;

        /// <summary>
        /// Call this before ConnectRemote. An empty access code always fails, and an empty number
        /// fails when a connection SMS is configured. With automatic addressing, it resolves and
        /// stores the single local IP used in the SMS text, showing an error when none or several
        /// are found.
        /// </summary>
        public bool validateRemoteConnectionAttributes(string remoteAccessCode, string sysMobileNum)
        {
            if (String.Empty == remoteAccessCode)
            {
                PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Couldnt_open_session_without_code"),
                    Strings.Get("Miscellaneous", "Error"),
                    enumMessageIcon.Error,
                    enumMessageButton.OK);

                return false;
            }
            else if (m_GprsSendConnectionSms == true)
            {
                if (String.Empty == sysMobileNum)
                {
                    PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Coulndt_open_session_without_number"),
                        Strings.Get("Miscellaneous", "Error"),
                        enumMessageIcon.Error,
                        enumMessageButton.OK);
                    return false;
                }
            }
            if (m_GprsUseLocalIp == true)
            {
                m_GprsConnectionIp = getLocalIp(true);
                if (String.Empty == m_GprsConnectionIp)
                {
                    return false;
                }
            } 

            return true;
        }

        /// <summary>
        /// The number "Reconnection" marks a reconnect. It sends no SMS and turns wizards off. The
        /// wizard is only used when no SMS is sent, and the SMS goes out on a background thread so
        /// the caller is not blocked while the manager waits for the panel.
        /// </summary>
        public void ConnectRemote(string remoteAccessCode, string systemMobileNum)
        {
            try
            {
                m_Countries = null;
                m_Operators = null;
                MtConsole.WriteLine("Start remote connection");
                SystemConnectionStatus = ConnectionStatus.WaitForConnection;

                ArmingState = TSystemArmingState.Unknown;
                OnConnectionStateChanged();

                if (this.m_ConnectionManager != null)
                {
                    m_ConnectionManager = null;
                }

                // An empty code keeps the one stored from the previous call.
                if (remoteAccessCode.Length > 0)
                {
                    this.m_RemoteAccessCode = remoteAccessCode;
                }

                m_ConnectionManager = new RemoteConnectionManager(m_RemoteAccessCode);
                m_ConnectionManager.OnChannelConnected += RemoteChannelConnected;
                m_ConnectionManager.OnChannelDisconnected += ChannelDisconnected;
                m_ConnectionManager.OnChannelConnecting += ChannelConnecting;

                // The &= clears m_UseWizards for later connections as well, until loadConfig reads
                // the setting again.
                m_UseWizards &= (systemMobileNum != "Reconnection");
                m_ConnectionManager.Connect(m_UseWizards && (m_GprsSendConnectionSms == false));

                if ((m_GprsSendConnectionSms == true) && (systemMobileNum != "Reconnection"))
                {
                    MtConsole.WriteLine("Send SMS connection");
                    this.m_SendConnectionSmsThread = new Thread(new ParameterizedThreadStart(SendConnectionSmsThreadStart));
                    this.m_SendConnectionSmsThread.IsBackground = true;
                    m_SendConnectionSmsThread.Start(systemMobileNum);
                }
            }
            catch
            {
                MtConsole.WriteLine("ConnectRemote went wrong...");
            }
        }

        /// <summary>
        /// Returns null when there is no manager or the manager throws. Callers such as Clear fall
        /// back to PlugInFinder.getLastPlugIn.
        /// </summary>
        public IVersionPlugIn GetVersionPlugIn()
        {
            try
            {
                if (m_ConnectionManager != null)
                {
                    return m_ConnectionManager.GetVersionPlugIn();
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// If the manager declines to disconnect, the method returns with all state unchanged. With
        /// no manager at all, ChannelDisconnected is called directly to reset the status and
        /// timers. Afterwards the panel-derived alarm memory, language and locked-ID values are
        /// cleared.
        /// </summary>
        public void Disconnect()
        {
            if (m_ConnectionManager != null)
            {
                if (!m_ConnectionManager.Disconnect(m_UseWizards))
                {
                    return;
                }
                m_ConnectionManager = null;
            }
            else
            {
                ChannelDisconnected();
            }

            m_StatusData.m_SystemAlarmInMemory = 0;
            ArmingState = TSystemArmingState.Unknown;
            this.writeGeneralData("SystemLanguage", string.Empty);
            this.writeGeneralData("SystemLockedIDs", string.Empty);
            IdLock.isLockedIDs = false;
        }
        #endregion

        /// <summary>
        /// Reads from the active copy and needs exactly one matching row: none or duplicates give
        /// an empty string. An active selection of Unknown makes ProgrammingDataSet null, and the
        /// table access throws.
        /// </summary>
        public string readGeneralValue(string valueName)
        {
            DataTable genTable = ProgrammingDataSet.Tables["GeneralValues"];
            if (genTable != null)
            {
                DataRow[] rows = genTable.Select("ParamName='" + valueName + "'");
                if (rows.Length == 1)
                {
                    DataRow actRow = rows[0];
                    string name = actRow["ParamName"].ToString();
                    string val = actRow["ParamValue"].ToString();
                    if (valueName == name)
                        return val;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Chooses the extended or the basic read by firmware version. It then stores the panel
        /// clock as six two-digit rows, for example month 3 becomes "03" (a four-digit year is
        /// unchanged). The ref reads bypass the ArmingState setter, so the explicit
        /// OnArmingStateChanged call here is what notifies subscribers.
        /// </summary>
        public void readSystemStatusAvailable(ref SystemStatusExtData a_StatusData)
        {
            if (isStatusExtAvailable() == true)
            {
                m_ConnectionManager.ReadSystemStatusExt(ref a_StatusData);
            }
            else
            {
                m_ConnectionManager.ReadSystemStatus(ref a_StatusData.m_SystemArmingState, ref a_StatusData.m_SystemZoneBypass, ref a_StatusData.m_SystemAlarmInMemory, ref a_StatusData.m_SystemTimeDate);
            }

            writeGeneralData("DateTime_Year", a_StatusData.m_SystemTimeDate.Year.ToString().PadLeft(2, '0'));
            writeGeneralData("DateTime_Month", a_StatusData.m_SystemTimeDate.Month.ToString().PadLeft(2, '0'));
            writeGeneralData("DateTime_Day", a_StatusData.m_SystemTimeDate.Day.ToString().PadLeft(2, '0'));
            writeGeneralData("DateTime_Hour", a_StatusData.m_SystemTimeDate.Hour.ToString().PadLeft(2, '0'));
            writeGeneralData("DateTime_Minute", a_StatusData.m_SystemTimeDate.Minute.ToString().PadLeft(2, '0'));
            writeGeneralData("DateTime_Second", a_StatusData.m_SystemTimeDate.Second.ToString().PadLeft(2, '0'));

            if (OnArmingStateChanged != null)
            {
                OnArmingStateChanged();
            }
        }

        public bool isVersionEqualOrNewer(string a_Version)
        {
            string[] versionArray = a_Version.Split('.');
            string[] currentArray = readGeneralValue("SystemSoftwareVersion").Split('.');

            if (currentArray.Length < versionArray.Length)
            {
                return false;
            }

            try
            {
                for (byte i = 0; i < versionArray.Length; i++)
                {
                    if (int.Parse(currentArray[i]) < int.Parse(versionArray[i]))
                    {
                        return false;
                    }
                    else if (int.Parse(currentArray[i]) > int.Parse(versionArray[i]))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Upserts into the active copy. Duplicate rows are left unchanged, and every exception,
        /// including a null active copy, is swallowed.
        /// </summary>
        public void writeGeneralData(string valueName, string value)
        {
            try
            {
                DataTable genTable = ProgrammingDataSet.Tables["GeneralValues"];
                DataRow[] rows = genTable.Select("ParamName='" + valueName + "'");
                if (rows == null || rows.Length == 0)
                {
                    DataRow actRow = genTable.NewRow();
                    actRow["ParamName"] = valueName;
                    actRow["ParamValue"] = value;
                    genTable.Rows.Add(actRow);
                }
                else if (rows.Length == 1)
                {
                    DataRow actRow = rows[0];
                    actRow["ParamValue"] = value;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does nothing without a manager. The plug-in's version data is read into the active copy
        /// before the version-dependent status read that follows. A system type change is flagged
        /// only when a known type was active before. Without a plug-in, language and type are
        /// reset. Exceptions are logged, and OnRefreshFinished is always raised.
        /// </summary>
        public void refreshSystemStatus()
        {
            if (m_ConnectionManager != null)
            {
                OnRefreshStarted();
                try
                {
                    IVersionPlugIn plugIn = GetVersionPlugIn();
                    if (plugIn != null)
                    {
                        plugIn.readVersionTXT(ProgrammingDataSet);
                        if (ConnectionStatus.LocalConnection == SystemConnectionStatus)
                        {
                            plugIn.loadSystemValues();
                        }
                        else if (ConnectionStatus.RemoteConnection == SystemConnectionStatus)
                        {
                            OnConnectionStateChanged();
                        }
                        int systemType;
                        // A missing or non-numeric SystemType is treated as NotRelevant.
                        if (!(int.TryParse(readGeneralValue("SystemType"), out systemType)))
                            systemType = (int)SystemTypes.NotRelevant;
                        if (SystemType.getActive() != SystemTypes.NotRelevant && (int)SystemType.getActive() != systemType)
                        {
                            this.m_SystemTypeChanged = true;
                        }
                        SystemType.set(SystemTypeSources.MediaGateway, (SystemTypes)systemType);
                    }
                    else
                    {
                        writeGeneralData("SystemLanguage", string.Empty);
                        SystemType.set(SystemTypeSources.MediaGateway, SystemTypes.NotRelevant);
                    }

                    Charsets.setActiveLanguage(SystemTypeSources.MediaGateway, VersionPlugIn.Languages.getNameFromNumberLikeString(readGeneralValue("SystemLanguage")));

                    readSystemStatusAvailable(ref m_StatusData);

                    m_ConnectionManager.readGlobalOptions(ref m_GlobalSystemOptions, ref m_UserAccountEnable);
                    
                    checkIDsLocked();
                }
                catch (Exception exc)
                {
                    MtConsole.WriteLine(exc.TargetSite.Name + " threw exception: " + exc.Message);
                }
                OnRefreshFinished();
            }
        }

        /// <summary>
        /// The panel's SystemLockedIDs value is matched case-insensitively against TRUE. Any other
        /// value, including empty, unlocks.
        /// </summary>
        private void checkIDsLocked()
        {
            if (readGeneralValue("SystemLockedIDs").ToUpper().Equals("TRUE"))
            {
                IdLock.isLockedIDs = true;
            }
            else
            {
                IdLock.isLockedIDs = false;
            }
        }
        #region PropertyAccess

        /// <summary>
        /// First sets Unknown, which notifies subscribers if the state changes. It then sends the
        /// command, asking for acknowledgement when the firmware is older than the threshold. On
        /// success it records the new state, stops the session countdown and returns without
        /// re-reading. On failure it posts a warning to the active form, waits one second and reads
        /// the actual state back.
        /// </summary>
        public TSystemArmingState systemArmingState
        {
            get { return ArmingState; }
            set
            {
                try
                {
                    ArmingState = TSystemArmingState.Unknown;
                    switch (value)
                    {
                        case TSystemArmingState.ArmAway:
                            if (m_ConnectionManager.armAway(!isVersionEqualOrNewer(c_VersionArmWithoutAck)))
                            {
                                this.ArmingState = TSystemArmingState.ArmAway;
                                this.stopConnectionTimeoutTimer();
                                return;
                            }
                            else
                            {
                                Form frame = Form.ActiveForm;
                                frame.BeginInvoke(new MethodInvoker(delegate()
                                {
                                    PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Action_Failed"), string.Empty, enumMessageIcon.Warning, enumMessageButton.OK);
                                }));
                            }
                            break;
                        case TSystemArmingState.ArmHome:
                            if (m_ConnectionManager.armHome(!isVersionEqualOrNewer(c_VersionArmWithoutAck)))
                            {
                                this.ArmingState = TSystemArmingState.ArmHome;
                                this.stopConnectionTimeoutTimer();
                                return;
                            }
                            else
                            {
                                Form frame = Form.ActiveForm;
                                frame.BeginInvoke(new MethodInvoker(delegate()
                                {
                                    PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Action_Failed"), string.Empty, enumMessageIcon.Warning, enumMessageButton.OK);
                                }));
                            }
                            break;
                        case TSystemArmingState.ArmPartial:
                            if (m_ConnectionManager.armPartial(!isVersionEqualOrNewer(c_VersionArmWithoutAck)))
                            {
                                this.ArmingState = TSystemArmingState.ArmPartial;
                                this.stopConnectionTimeoutTimer();
                                return;
                            }
                            else
                            {
                                Form frame = Form.ActiveForm;
                                frame.BeginInvoke(new MethodInvoker(delegate()
                                {
                                    PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Action_Failed"), string.Empty, enumMessageIcon.Warning, enumMessageButton.OK);
                                }));
                            }
                            break;
                        case TSystemArmingState.Disarmed:
                            // Disarm uses its own, lower threshold, so firmware between the two
                            // thresholds disarms without acknowledgement but still arms with it.
                            if (m_ConnectionManager.disarm(!isVersionEqualOrNewer(c_VersionDisarmWithoutAck)))
                            {
                                this.ArmingState = TSystemArmingState.Disarmed;
                                this.stopConnectionTimeoutTimer();
                                return;
                            }
                            else
                            {
                                Form frame = Form.ActiveForm;
                                frame.BeginInvoke(new MethodInvoker(delegate()
                                {
                                    PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Action_Failed"), string.Empty, enumMessageIcon.Warning, enumMessageButton.OK);
                                }));
                            }
                            break;
                    }

                    // Blocks the calling thread for one second before reading the state, to learn
                    // what the panel actually did.
                    Thread.Sleep(1000);
                    readSystemStatusAvailable(ref m_StatusData);
                }
                catch (Exception exc)
                {
                    MtConsole.WriteLine(exc.TargetSite.Name + " threw exception: " + exc.Message);
                }
            }
        }

        /// <summary>
        /// Without a manager it returns false and sends nothing. Otherwise the write is wrapped in
        /// EnterProgramming and a commit or abort.
        /// </summary>
        public bool setSystemLogo(Stream a_Logo)
        {
            bool result = false;
            if (m_ConnectionManager != null)
            {
                try
                {
                    m_ConnectionManager.EnterProgramming();
                    if (!m_ConnectionManager.WriteFile("\\system\\Logo.Bmp", a_Logo))
                    {
                        m_ConnectionManager.CommitProgramming(false);
                    }
                    else
                    {
                        m_ConnectionManager.AbortProgramming();
                    }
                }
                catch (Exception exc)
                {
                    MtConsole.WriteLine(exc.TargetSite.Name + " threw exception: " + exc.Message);
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Sends the bypass value stored earlier through systemZoneBypass, so that property must be
        /// set first.
        /// </summary>
        public void setSystemZoneBypass()
        {
            if (m_ConnectionManager != null)
            {
                m_ConnectionManager.setZoneBypass(m_StatusData.m_SystemZoneBypass);
            }
        }

        public void setSystemDateTime(DateTime a_DateTime, TTimeFormat a_TimeFormat, TDateFormat a_DateFormat)
        {
            if (m_ConnectionManager != null)
            {
                m_ConnectionManager.setDateTime(a_DateTime, a_TimeFormat, a_DateFormat);
            }
        }

        /// <summary>
        /// These accessors expose the cached status from the last read. The arrays are returned by
        /// reference, not copied.
        /// </summary>
        public uint systemZoneBypass
        {
            get { return m_StatusData.m_SystemZoneBypass; }
            set { m_StatusData.m_SystemZoneBypass = value; }
        }
        public uint[] systemZoneReceptionBar
        {
            get { return m_StatusData.m_ZoneReceptionBar; }
        }
        public sbyte[] systemZoneReceptionLevel
        {
            get { return m_StatusData.m_ZoneReceptionLevel; }
        }
        public uint[] zoneStatus
        {
            get { return m_StatusData.m_ZoneStatus; }
        }
        public byte systemStatus
        {
            get { return m_StatusData.m_SystemStatus; }
            set { m_StatusData.m_SystemStatus = value; }
        }
        public byte systemGsmReceptionBar
        {
            get { return m_StatusData.m_GsmReceptionBar; }
            set { m_StatusData.m_GsmReceptionBar = value; }
        }
        public TActiveSim ActiveSIM
        {
            get { return m_StatusData.m_ActiveSim; }
        }

        public TSimMode SimMode
        {
            get { return m_StatusData.m_SimMode; }
        }

        public TSimStatus Sim1Status
        {
            get { return m_StatusData.m_Sim1Status; }
        }

        public TSimStatus Sim2Status
        {
            get { return m_StatusData.m_Sim2Status; }
        }

        public bool isSystemTypeChanged
        {
            get { return this.m_SystemTypeChanged; }
            set { this.m_SystemTypeChanged = value; }
        }

        /// <summary>
        /// Requires both a manager and a RemoteConnection status.
        /// </summary>
        public bool isRemoteConnection
        {
            get
            {
                if (m_ConnectionManager == null)
                    return false;

                return (SystemConnectionStatus == ConnectionStatus.RemoteConnection);
            }
        }

        public void systemStopSiren()
        {
            if (m_ConnectionManager != null)
            {
                m_ConnectionManager.stopSiren();
            }
        }

        public void systemStopCommunication()
        {
            if (m_ConnectionManager != null)
            {
                m_ConnectionManager.stopCommunication();
            }
        }

        public void systemClearLog()
        {
            if (m_ConnectionManager != null)
            {
                m_ConnectionManager.clearLog();
            }
        }

        /// <summary>
        /// Copies the panel's event log byte by byte from the start of the returned stream into the
        /// target file. A null stream returns without creating the file.
        /// </summary>
        public void systemReadLogFile(string targetFileName)
        {
            if (m_ConnectionManager != null)
            {
                try
                {
                    Stream sourceStream = m_ConnectionManager.readEventLog();
                    if(sourceStream == null)
                    {
                        return;
                    }
                    Stream targetStream = File.Open(targetFileName, FileMode.Create);
                    sourceStream.Seek(0, SeekOrigin.Begin);
                    for(long i = 0; i < sourceStream.Length; ++i)
                    {
                        targetStream.WriteByte((byte)sourceStream.ReadByte());
                    }

                    targetStream.Close();
                    sourceStream.Close();

                }
                catch (Exception exc)
                {
                    MtConsole.WriteLine(exc.TargetSite.Name + " threw exception: " + exc.Message);
                }
            }
        }

        /// <summary>
        /// Returns the cached references, not copies. They stay null until a refresh has read them.
        /// </summary>
        public void getGlobalOptions(ref BitArray systemOptions, ref BitArray userAccountEnable)
        {
            systemOptions = m_GlobalSystemOptions;
            userAccountEnable = m_UserAccountEnable;
        }

        /// <summary>
        /// The new values are stored locally even without a connection. In that case nothing is
        /// sent and the result is false.
        /// </summary>
        public bool setGlobalOptions(BitArray systemOptions, BitArray userAccountEnable)
        {
            bool result = false;
            m_GlobalSystemOptions = systemOptions;
            m_UserAccountEnable = userAccountEnable;
            if (m_ConnectionManager != null)
            {
                result = m_ConnectionManager.writeGlobalOptions(m_GlobalSystemOptions, m_UserAccountEnable);
            }
            return result;
        }

        /// <summary>
        /// Bit 0 of the manager's enabled options. It is false whenever there is no connection.
        /// </summary>
        public bool isReadFilesEnabled
        {
            get 
            {
                return isEnabled(0);
            }
        }
        public bool isWriteFilesEnabled
        {
            get
            {
                return isEnabled(1);
            }
        }
        public bool isWriteCommunicationOperatorEnabled
        {
            get
            {
                return isEnabled(3);
            }
        }
        /// <summary>
        /// An index beyond the length of the returned BitArray throws ArgumentOutOfRangeException.
        /// </summary>
        private bool isEnabled(int index)
        {
            if ((m_ConnectionManager == null) || (SystemConnectionStatus == ConnectionStatus.Disconnected))
            {
                return false;
            }
            BitArray enabledOptions = m_ConnectionManager.getEnabledOptions();
            return enabledOptions[index];
        }

        public void refreshPasswordsType()
        {
            OnPasswordsTypeChanged();
        }

        /// <summary>
        /// The AccountID general value serves as the customer key for every PtLog entry.
        /// </summary>
        public string getCurrentCustomerName()
        {
            return this.readGeneralValue("AccountID");
        }
        #endregion

        /// <summary>
        /// The plug-in's disconnect timeout times 60, for example 5 gives 300 seconds of session
        /// countdown. With no connected plug-in, the last known plug-in is used.
        /// </summary>
        private int getConnectionTimeoutSeconds()
        {
            IVersionPlugIn plugIn = null;
            try
            {
                plugIn = GetVersionPlugIn();
            }
            catch (Exception exception)
            {
                MtConsole.WriteLine("Exception while trying to get VersionPlugin: " + exception.Message);
            }
            
            if (plugIn == null)
            {
                plugIn = PlugInFinder.getLastPlugIn();
            }
            
            return plugIn.getPanelDisconnectTimeout() * m_ConnectionTimeoutNotification;
        }

        /// <summary>
        /// The permission depends on both the current arming state and the connection status.
        /// </summary>
        public bool getPermission(ArmStatePermissionUnit a_ArmStateUnit)
        {
            return m_Permissions.getPermission(a_ArmStateUnit, ArmingState, SystemConnectionStatus);
        }

        /// <summary>
        /// Example: AccountID "1234" and CustomerName "Main Office" give "1234 Main Office". An
        /// empty customer name gives "1234".
        /// </summary>
        public string ProposeFileName()
        {
            string result;
            string accountID = readGeneralValue("AccountID");
            string custName = readGeneralValue("CustomerName");

            if (custName.Equals(String.Empty))
            {
                result = accountID;
            }
            else
            {
                result = accountID + " " + custName;
            }
            return result;
        }

        /// <summary>
        /// Returns true without asking when the plug-in does not disconnect after a disarm. Any
        /// exception, including the one caused by having no plug-in, also returns true. Otherwise
        /// it returns the user's Yes or No.
        /// </summary>
        public bool getRemoteDisarmApproval()
        {
            try
            {
                IVersionPlugIn plugIn = GetVersionPlugIn();
                if (plugIn.isDisconnectAfterDisarm() == false)
                {
                    return true;
                }
                return (DialogResult.Yes == PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Remote_Disarm_Confirmation"), 
                                                                Strings.Get("frmActions", "Disarm"), 
                                                                enumMessageIcon.Question, 
                                                                enumMessageButton.YesNo));
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Same rule as getRemoteDisarmApproval, using the plug-in's disconnect-after-arm setting.
        /// </summary>
        public bool getRemoteArmApproval()
        {
            try
            {
                IVersionPlugIn plugIn = GetVersionPlugIn();
                if (plugIn.isDisconnectAfterArm() == false)
                {
                    return true;
                }
                return (DialogResult.Yes == PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Remote_Arm_Confirmation"), string.Empty, enumMessageIcon.Question, enumMessageButton.YesNo));
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Only acts while disconnected, so a connected panel's type and language are kept. Open
        /// calls it before Clear so the file's values take over.
        /// </summary>
        public void ResetMgwTypeLanguageIfDisconnected()
        {
            if (this.SystemConnectionStatus == ConnectionStatus.Disconnected)
            {
                SystemType.set(SystemTypeSources.MediaGateway, SystemTypes.NotRelevant);
                Charsets.setActiveLanguage(SystemTypeSources.MediaGateway, string.Empty);
            }
        }
    }
}

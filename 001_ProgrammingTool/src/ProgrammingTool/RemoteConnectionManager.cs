/*
 * Runs a remote session with the device over a RemoteConnectionThread, turning each request into a
 * message built by MTGPRSVProtocol and waiting for the matching reply. Bytes received by the
 * thread go to the protocol parser. Request methods take m_SocketMutex, create one of four
 * AutoResetEvents, send, and wait with a timeout, while the public handler methods (SystemStatus,
 * FileRx, OperationStatus, GlobalOptions and others) copy reply data into fields and set that
 * event. Status changes pass through RemoteConnectionStatusChange, which raises the channel
 * events, drops the file cache and, on disconnect, wakes waiters and closes the mutex. Received
 * files can be cached by name until the next status change or confirmed write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VersionPlugIn;

namespace ProgrammingTool
{
	/// <summary>
	/// Implements IMTGPRSVReceiveHandler so the protocol object, constructed with this instance,
	/// can hand replies back through the public handler methods below.
	/// </summary>
	public class RemoteConnectionManager : ConnectionManager, IMTGPRSVReceiveHandler
	{
		/// <summary>
		/// The access code is kept for the authorization message sent when the thread reports
		/// Connected.
		/// </summary>
		public RemoteConnectionManager(string a_AccessCode)
		{
			this.m_AccessCode = a_AccessCode;
			// One mutex per session: the Disconnected handling closes it while owned, and under Mono a
			// named one would stay owned and block the next session.
			this.m_SocketMutex = new Mutex(false);
		}

		/// <summary>
		/// Each call builds a fresh thread with its status and data handlers, and reuses the
		/// protocol object after clearing it. Any exception is only logged, so the caller gets no
		/// sign of failure.
		/// </summary>
		public override void Connect ( bool usingWizard )
		{
			try
			{
				MtConsole.WriteLine("RemoteConnectionManager: Start connect");
				clearCachedFiles();
				
				m_RemoteConnectionThread = new RemoteConnectionThread();
				m_RemoteConnectionThread.OnStatusChange += new RemoteConnectionThread.RemoteConnectionStatusChange(this.RemoteConnectionStatusChange);
				m_RemoteConnectionThread.OnDataReceived += new RemoteConnectionThread.RemoteConnectionDataReceived(this.RemoteConnectionDataReceived);

				if (null == m_MTGPRSVProtocol)
				{
					m_MTGPRSVProtocol = new MTGPRSVProtocol(this);
				}
				else
				{
					m_MTGPRSVProtocol.clear();
				}

				// With the wizard, the thread is handed to RemoteConnectionWizard instead of being
				// started here. Any result other than OK aborts it and clears the field, after
				// which sendData drops every message.
				if (usingWizard)
				{
					RemoteConnectionWizard remoteConnectionWizard = new RemoteConnectionWizard(m_RemoteConnectionThread);
					if (DialogResult.OK != remoteConnectionWizard.Show())
					{
						m_RemoteConnectionThread.Abort();
						m_RemoteConnectionThread = null;
					}
				}
				else
				{
					m_RemoteConnectionThread.Start();
				}
			}

			catch
			{
				MtConsole.WriteLine("Connecting to remote connection went wrong...");
			}
		}

		/// <summary>
		/// Sends the close-remote-access message under the mutex, then pauses the thread. Whatever
		/// fails, the Disconnected handling still runs and true is returned.
		/// </summary>
		public override bool Disconnect ( bool usingWizard )
		{
			bool mutexOwned = false;
			try
			{
				m_SocketMutex.WaitOne();
				mutexOwned = true;

				byte[] closeMsg = m_MTGPRSVProtocol.buildCloseRemoteAccessMsg(0, false, false);
				sendData(closeMsg);

				m_SocketMutex.ReleaseMutex();
				mutexOwned = false;
				m_RemoteConnectionThread.Pause();
			}
			catch
			{
				// The mutex is released here only if this call still holds it.
				if (mutexOwned)
				{
					m_SocketMutex.ReleaseMutex();
				}
			}

			// Runs on the calling thread, so pending file and operation waits are woken and the
			// mutex is closed before this returns.
			RemoteConnectionStatusChange(RemoteConnectionThread.RemoteConnectionStatusCode.Disconnected);

			return true;
		}
		
		/// <summary>
		/// Raw bytes go straight to the protocol parser, which reports replies through the handler
		/// methods.
		/// </summary>
		private void RemoteConnectionDataReceived(byte[] data)
		{
			m_MTGPRSVProtocol.handleDataRx(data, 0, data.Length);
		}

		/// <summary>
		/// Serialized by lock(this), so status reports from the thread and forced ones from request
		/// methods (CommitProgramming, AuthorizationStatus, the status reads) cannot interleave.
		/// </summary>
		private void RemoteConnectionStatusChange(RemoteConnectionThread.RemoteConnectionStatusCode a_StatusCode)
		{
			lock (this)
			{
				// StackTrace(1) skips this method, so frame 0 is the caller (for example
				// Disconnect when it forces the status); it is used only for the log line.
				StackTrace trace = new StackTrace(1); 
				StackFrame frame = trace.GetFrame(0);
				MtConsole.WriteLine(frame.GetMethod().DeclaringType.FullName + "." + frame.GetMethod().Name + " changed status to " + a_StatusCode.ToString());

				// Every status change, even a repeated one, drops the file cache, so a cached file
				// never outlives the status under which it was read.
				clearCachedFiles();

				switch (a_StatusCode)
				{
					case RemoteConnectionThread.RemoteConnectionStatusCode.WaitForConnection:
						OnChannelConnecting.Invoke();
						break;

					case RemoteConnectionThread.RemoteConnectionStatusCode.Connected:
						// Connected does not raise OnChannelConnected yet. The access code is sent
						// first, and OnChannelConnected is raised only from AuthorizationStatus on
						// success.
						byte[] msgData = m_MTGPRSVProtocol.buildRemoteAccessMsg(m_AccessCode, 0, false, false);
						sendData(msgData);
						PtLog.WriteLine("", "Remote connection with " + m_RemoteConnectionThread.getClientAddress());
						break;

					case RemoteConnectionThread.RemoteConnectionStatusCode.Disconnected:						
						// Both events are set before the WaitOne below, so a ReadFile, WriteFile,
						// readEventLog or operation call blocked on them returns and releases the
						// mutex. Otherwise that call would keep the mutex until its 10 to 120
						// second timeout while this handling waits for it.
						if (null != m_FileRxSync)
						{
							m_FileRxSync.Set();
						}

						if (null != m_OperationStatusSync)
						{
							m_OperationStatusSync.Set();
						}

						try
						{
							// The mutex may already be closed by an earlier teardown, so a
							// failure to take it is ignored.
							m_SocketMutex.WaitOne();
						}
						catch
						{
						}
						// A Mutex is reentrant, so when the caller already owns it
						// (CommitProgramming keeps it, and so do the status reads after a send
						// failure) the WaitOne above succeeds at once. After Close, any later
						// WaitOne throws ObjectDisposedException, which readEventLog and
						// writeGlobalOptions catch.
						m_SocketMutex.Close();
						// OnChannelDisconnected is raised here only when no thread remains.
						// Otherwise the thread is only aborted, and the field is kept.
						if (null != m_RemoteConnectionThread)
						{
							m_RemoteConnectionThread.Abort();
						}
						else
						{
							OnChannelDisconnected.Invoke();
						}

						break;

					case RemoteConnectionThread.RemoteConnectionStatusCode.Terminated:
						// Stored at once so that connectionStatus and the Connected checks in the
						// request methods already see the session as over while the teardown below
						// runs.
						m_LastConnectionStatusCode = a_StatusCode;
						try
						{
							// Close is tried without taking the mutex, and failures are ignored,
							// because an earlier Disconnected may already have closed it.
							m_SocketMutex.Close();
						}
						catch
						{
						}
						

						if (null != m_FileRxSync)
						{
							m_FileRxSync.Set();
						}

						if (null != m_OperationStatusSync)
						{
							m_OperationStatusSync.Set();
						}

						
						// Unlike the Disconnected case, the field is cleared here, so sendData
						// drops messages and a later Disconnected raises OnChannelDisconnected
						// directly.
						if (null != m_RemoteConnectionThread)
						{
							m_RemoteConnectionThread.Abort();
							m_RemoteConnectionThread = null;
						}

						OnChannelDisconnected.Invoke();
						break;

                    // connectionStatus reports this code as Connecting.
                    case RemoteConnectionThread.RemoteConnectionStatusCode.SendConnectionSms:
                        // Do nothing
                        break;
				}

				// Recorded for every code. connectionStatus reads it, and the request methods
				// check it before waiting.
				m_LastConnectionStatusCode = a_StatusCode;
			}
		}

		/// <summary>
		/// Remote connections expose no named values, so every name yields an empty string.
		/// </summary>
		public override string GetValue ( string valueName )
		{
			return string.Empty;
		}

		/// <summary>
		/// Looks up a version plug-in compatible with this connection. getPlugin does the same.
		/// </summary>
		public override IVersionPlugIn GetVersionPlugIn ()
		{
			PlugInFinder plugInFinder = new PlugInFinder();
			return plugInFinder.searchCompatiblePlugIn(this);
		}

		public override void clearCachedFiles ( )
		{
			m_CachedFiles = null;
		}

		/// <summary>
		/// Returns a reader over a private copy of the cached bytes, so callers can read and close
		/// it without moving or closing the cached stream. It is null when nothing is cached. A
		/// name never cached makes the indexer throw KeyNotFoundException, and an unknown encoding
		/// name makes GetEncoding throw. Either failure is caught, the entry is set to null and
		/// null is returned.
		/// </summary>
		StreamReader getCachedFile(string fileName, string a_Encoding)
		{
			if (null == m_CachedFiles)
			{
				return null;
			}

			try
			{
				MemoryStream file = m_CachedFiles[fileName];
				// GetBuffer returns the whole internal buffer, which can be longer than the
				// stream's Length. Only Length bytes are therefore copied.
				byte[] buffer = file.GetBuffer();
				MemoryStream ms = new MemoryStream();
				ms.Write(buffer, 0, (int)file.Length);
				ms.Seek(0, SeekOrigin.Begin);

				StreamReader streamReader = new StreamReader(ms, System.Text.Encoding.GetEncoding(a_Encoding));

				return streamReader;
			}
			catch
			{
				m_CachedFiles[fileName] = null;
				return null;
			}
		}

		/// <summary>
		/// Stores a copy of the first Length bytes, so the caller may close its own stream
		/// afterwards, as ReadFile does, and an existing entry for the name is replaced. Example: a
		/// received stream of Length 100 in a 256-byte buffer yields a cached stream of Length 100
		/// positioned at 0.
		/// </summary>
		void setCachedFile(string fileName, MemoryStream file)
		{
			if (null == m_CachedFiles)
			{
				m_CachedFiles = new Dictionary<string, MemoryStream>();
			}
			
			byte[] buffer = file.GetBuffer();
			MemoryStream ms = new MemoryStream();
			ms.Write(buffer, 0, (int)file.Length);
			ms.Seek(0, SeekOrigin.Begin);

			m_CachedFiles[fileName] = ms;
		}

		/// <summary>
		/// Uses the Languages.IsoLatin encoding name by default.
		/// </summary>
		public override StreamReader ReadFile(string fileName, bool isFileCacheable)
		{
            return ReadFile(fileName, isFileCacheable, Languages.IsoLatin);
		}

        /// <summary>
        /// Returns null when not connected or when no file arrives in time. The file itself arrives
        /// through FileRx into m_LastRxFile.
        /// </summary>
        public override StreamReader ReadFile(string fileName, bool isFileCacheable, string a_Encoding)
        {
            StackTrace trace = new StackTrace(1); 
            StackFrame frame = trace.GetFrame(0);
            MtConsole.WriteLine(frame.GetMethod().DeclaringType.FullName + "." + frame.GetMethod().Name + " is reading file " + fileName);

            if (ConnectionStatus.Connected == connectionStatus)
            {
                StreamReader readStream = null;
                // The cache is tried once without the mutex for a quick hit, and again after
                // taking it, because another caller may have fetched the same file while this one
                // waited.
                readStream = tryGetCachedFile(fileName, isFileCacheable, a_Encoding);

                if (null != readStream)
                {
                    MtConsole.WriteLine("No need to read, file in cache");
                    return readStream;
                }

                m_SocketMutex.WaitOne();

                try
                {
                    readStream = tryGetCachedFile(fileName, isFileCacheable, a_Encoding);
                    if (null != readStream)
                    {
                        MtConsole.WriteLine("No need to read, file in cache");
                        m_SocketMutex.ReleaseMutex();
                        return readStream;
                    }

                    // The event exists before the request goes out, because FileRx ignores a file
                    // that arrives while m_FileRxSync is null.
                    m_FileRxSync = new AutoResetEvent(false);

                    byte[] data = m_MTGPRSVProtocol.buildReadFileMsg(fileName, 0, false, false);
                    sendData(data);

                    // There is no wait at all unless the session is Connected; otherwise it waits
                    // up to 120000 ms (two minutes). A timeout leaves readStream null.
                    if (m_LastConnectionStatusCode == RemoteConnectionThread.RemoteConnectionStatusCode.Connected &&
                        true == m_FileRxSync.WaitOne(120000))
                    {
                        MtConsole.WriteLine("Received file");
                        m_FileRxSync = null;
                        if (null != m_LastRxFile)
                        {
                            // A cacheable file goes into the cache and is read back as a fresh
                            // copy; otherwise a one-off copy is made. Either way the received
                            // stream is closed afterwards, which is why a copy is needed.
                            if (true == isFileCacheable)
                            {
                                setCachedFile(fileName, m_LastRxFile);
                                readStream = getCachedFile(fileName, a_Encoding);
                            }
                            else
                            {
                                byte[] buffer = m_LastRxFile.GetBuffer();
                                MemoryStream ms = new MemoryStream();
                                ms.Write(buffer, 0, (int)m_LastRxFile.Length);
                                ms.Seek(0, SeekOrigin.Begin);

                                readStream = new StreamReader(ms, System.Text.Encoding.GetEncoding(a_Encoding));
                            }

                            m_LastRxFile.Close();
                            m_LastRxFile = null;
                        }
                        else
                        {
                            MtConsole.WriteLine("Null file");
                        }
                    }
                }
                catch (Exception e)
                {
                    // On failure the mutex is released and the wait is cleared before rethrowing,
                    // so the next request is not blocked.
                    m_SocketMutex.ReleaseMutex();
                    m_FileRxSync = null;
                    throw e;
                }

                m_SocketMutex.ReleaseMutex();

                MtConsole.WriteLine("Done reading file " + (null != readStream));
                return readStream;
            }

            return null;
        }

		/// <summary>
		/// Non-cacheable files always miss, so they are fetched every time.
		/// </summary>
		private StreamReader tryGetCachedFile(string fileName, bool isFileCacheable, string a_Encoding)
		{
			StreamReader readStream = null;
			
			if (true == isFileCacheable)
			{
				readStream = getCachedFile(fileName, a_Encoding);
			}

			return readStream;
		}

		/// <summary>
		/// Returns the success flag from OperationStatus. It is false when not connected, when
		/// another request holds the mutex (WaitOne(0) does not wait), or when no reply comes
		/// within 120000 ms.
		/// </summary>
		public override bool WriteFile(string fileName, Stream data)
		{
			m_LastCommandStatus = false;

			if (ConnectionStatus.Connected == connectionStatus && m_SocketMutex.WaitOne(0))
			{			
				MtConsole.WriteLine("Writing file " + fileName);
				try
				{
					// Created before sending, as OperationStatus ignores replies while
					// m_OperationStatusSync is null.
					m_OperationStatusSync = new AutoResetEvent(false);
					byte[] writeMsg = m_MTGPRSVProtocol.buildWriteFileMsg(fileName, data, 0, false, false);
					sendData(writeMsg);
				}
				catch (Exception e)
				{
					m_SocketMutex.ReleaseMutex();
					m_OperationStatusSync = null;
					throw e;					
				}

				if (m_LastConnectionStatusCode == RemoteConnectionThread.RemoteConnectionStatusCode.Connected && 
                    true == m_OperationStatusSync.WaitOne(120000))
				{
					MtConsole.WriteLine("Done writing file");
					// A confirmed write changes the device's files, so the cache is dropped.
					clearCachedFiles();
					m_OperationStatusSync = null;
				}

				m_SocketMutex.ReleaseMutex();
			}

			return m_LastCommandStatus;
		}

		/// <summary>
		/// Messages are dropped silently when there is no thread, for example after the wizard was
		/// cancelled or after Terminated.
		/// </summary>
		void sendData(byte[] data)
		{
			if (null != m_RemoteConnectionThread)
			{
				m_RemoteConnectionThread.sendData(data);
			}
		}

		void sendData(string data)
		{
			if (null != m_RemoteConnectionThread)
			{
				m_RemoteConnectionThread.sendData(data);
			}
		}

		/// <summary>
		/// The four arming commands differ only in their message. a_AckReq goes into the message,
		/// and the result comes from setArmState.
		/// </summary>
		public override bool armAway(bool a_AckReq)
		{
			return setArmState(m_MTGPRSVProtocol.buildArmAwayMsg(0, a_AckReq, false));
		}

		public override bool armHome(bool a_AckReq)
		{
			return setArmState(m_MTGPRSVProtocol.buildArmHomeMsg(0, a_AckReq, false));
		}

		public override bool armPartial(bool a_AckReq)
		{
			return setArmState(m_MTGPRSVProtocol.buildArmPartialMsg(0, a_AckReq, false));
		}

		public override bool disarm(bool a_AckReq)
		{
			return setArmState(m_MTGPRSVProtocol.buildDisarmMsg(0, a_AckReq, false));
		}

		/// <summary>
		/// Blocks until the mutex is free, then waits up to 10000 ms for OperationStatus. A timeout
		/// returns false because m_LastCommandStatus is reset first.
		/// </summary>
		bool setArmState(byte[] a_messageToSend)
		{
			m_LastCommandStatus = false;

			m_SocketMutex.WaitOne();

			try
			{
				m_OperationStatusSync = new AutoResetEvent(false);
				sendData(a_messageToSend);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_OperationStatusSync = null;
				throw e;
			}

            if (true == m_OperationStatusSync.WaitOne(10000))
			{
				m_OperationStatusSync = null;
			}

			m_SocketMutex.ReleaseMutex();

			return m_LastCommandStatus;
		}

		/// <summary>
		/// SendConnectionSms and WaitForConnection count as Connecting and only Connected as
		/// Connected; any other code falls back to Disconnected.
		/// </summary>
		public override ConnectionStatus connectionStatus
		{
			get
			{
				ConnectionStatus connectionStatus = ConnectionStatus.Disconnected;

				switch (m_LastConnectionStatusCode)
				{
					case RemoteConnectionThread.RemoteConnectionStatusCode.SendConnectionSms:
						connectionStatus = ConnectionStatus.Connecting;
						break;
					case RemoteConnectionThread.RemoteConnectionStatusCode.WaitForConnection:
						connectionStatus = ConnectionStatus.Connecting;
						break;

					case RemoteConnectionThread.RemoteConnectionStatusCode.Connected:
						connectionStatus = ConnectionStatus.Connected;
						break;

					case RemoteConnectionThread.RemoteConnectionStatusCode.Disconnected:
					case RemoteConnectionThread.RemoteConnectionStatusCode.Terminated:
						connectionStatus = ConnectionStatus.Disconnected;
						break;
				}

				return connectionStatus;
			}
		}

		/// <summary>
		/// Tries the mutex without waiting. When another request holds it, the call returns at once
		/// and the ref arguments keep their values, as they also do after a 15000 ms timeout.
		/// </summary>
		public override void ReadSystemStatus ( ref TSystemArmingState a_SystemArmingState, ref uint a_SystemZoneBypass, ref uint a_SystemAlarmInMemory, ref DateTime a_SystemTimeDate )
		{
			if (m_SocketMutex.WaitOne(0))
			{
				try
				{
					m_StatusMsgSync = new AutoResetEvent(false);
					byte[] data = m_MTGPRSVProtocol.buildGetStatusMsg(0, false, false);
					sendData(data);
				}
				catch
				{
					// The last dot-separated part of the type name selects the string section, so
					// ProgrammingTool.RemoteConnectionManager gives RemoteConnectionManager. The
					// session is then treated as disconnected.
					string[] parts = this.GetType().ToString().Split(new char[]{'.'});
					PtMessageBox.Show(Strings.Get(parts[parts.Length - 1], "Failed_To_Read_Status"), string.Empty, enumMessageIcon.Error, enumMessageButton.OK);
					RemoteConnectionStatusChange(RemoteConnectionThread.RemoteConnectionStatusCode.Disconnected);
					return;
				}

				if (true == m_StatusMsgSync.WaitOne(15000))
				{
					m_StatusMsgSync = null;
					a_SystemArmingState  = m_SystemLastArmingState;
					a_SystemZoneBypass   = m_SystemLastZoneBypass;
					a_SystemAlarmInMemory= m_SystemLastAlarmInMemory;
					a_SystemTimeDate     = m_SystemLastTimeDate;
				}

				m_SocketMutex.ReleaseMutex();
			}
		}

		/// <summary>
		/// Same flow as ReadSystemStatus, copying the extended fields stored by SystemStatusExt.
		/// The zone arrays are handed over as references to the same arrays the handler stored.
		/// </summary>
		public override void ReadSystemStatusExt ( ref SystemStatusExtData a_StatusData )
		{
			if (m_SocketMutex.WaitOne(0))
			{
				try
				{
					m_StatusMsgSync = new AutoResetEvent(false);
					byte[] data = m_MTGPRSVProtocol.buildGetStatusExtMsg(0, false, false);
					sendData(data);
				}
				catch
				{
					string[] parts = this.GetType().ToString().Split(new char[]{'.'});
					PtMessageBox.Show(Strings.Get(parts[parts.Length - 1], "Failed_To_Read_Status"), string.Empty, enumMessageIcon.Error, enumMessageButton.OK);
					RemoteConnectionStatusChange(RemoteConnectionThread.RemoteConnectionStatusCode.Disconnected);
					return;
				}

				if (true == m_StatusMsgSync.WaitOne(15000))
				{
					m_StatusMsgSync = null;
					a_StatusData.m_SystemArmingState	= m_SystemLastArmingState;
					a_StatusData.m_SystemZoneBypass		= m_SystemLastZoneBypass;
					a_StatusData.m_SystemAlarmInMemory	= m_SystemLastAlarmInMemory;
					a_StatusData.m_SystemTimeDate		= m_SystemLastTimeDate;

					a_StatusData.m_ZoneReceptionBar		= m_ZoneReceptionBar;
					a_StatusData.m_ZoneReceptionLevel	= m_ZoneReceptionLevel;

					a_StatusData.m_SystemStatus			= m_SystemStatus;
					a_StatusData.m_GsmReceptionBar		= m_GsmReceptionBar;

					a_StatusData.m_ZoneStatus			= m_ZoneStatus;
					a_StatusData.m_SimMode				= m_SimMode;
					a_StatusData.m_ActiveSim			= m_ActiveSim;
					a_StatusData.m_Sim1Status			= m_Sim1Status;
					a_StatusData.m_Sim2Status			= m_Sim2Status;
				}

				m_SocketMutex.ReleaseMutex();
			}
		}

		/// <summary>
		/// Waits for the mutex with no limit and for a reply up to 15000 ms. m_ZoneStatus is
		/// written in this class only by SystemStatusExt. A send failure sets a_ZoneStatus to null,
		/// and a timeout leaves it unchanged.
		/// </summary>
		public override void ReadZoneStatus(ref uint[] a_ZoneStatus)
		{
			m_SocketMutex.WaitOne();

			try
			{
				m_StatusMsgSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildGetZoneStatusMsg(0, false, false);
				sendData(data);
			}
			catch
			{
				string[] parts = this.GetType().ToString().Split(new char[]{'.'});
				m_StatusMsgSync = null;
				a_ZoneStatus = null;
				m_SocketMutex.ReleaseMutex();
				return;
			}

			if (true == m_StatusMsgSync.WaitOne(15000))
			{
				m_StatusMsgSync = null;
				a_ZoneStatus = m_ZoneStatus;
			}

			m_SocketMutex.ReleaseMutex();
		}

		/// <summary>
		/// Values are stored only while a status request waits on m_StatusMsgSync; status that
		/// arrives unrequested is dropped.
		/// </summary>
		public void SystemStatus ( TSystemArmingState       a_SystemArmingState,
								   uint                      a_SystemZoneBypass,
								   uint                      a_SystemAlarmInMemory,
								   DateTime                  a_SystemTimeDate
								 )
		{
			if (null != m_StatusMsgSync)
			{
				m_SystemLastArmingState		= a_SystemArmingState;
				m_SystemLastZoneBypass		= a_SystemZoneBypass;
				m_SystemLastAlarmInMemory	= a_SystemAlarmInMemory;
				m_SystemLastTimeDate		= a_SystemTimeDate;
				m_StatusMsgSync.Set();
			}
		}

		/// <summary>
		/// Follows the same rule as SystemStatus, for the extended status.
		/// </summary>
		public void SystemStatusExt ( SystemStatusExtData a_StatusExtData)
		{
			if (null != m_StatusMsgSync)
			{
				m_SystemLastArmingState	= a_StatusExtData.m_SystemArmingState;
				m_SystemLastZoneBypass	= a_StatusExtData.m_SystemZoneBypass;
				m_SystemLastAlarmInMemory= a_StatusExtData.m_SystemAlarmInMemory;
				m_SystemLastTimeDate	= a_StatusExtData.m_SystemTimeDate;

				m_ZoneReceptionBar		= a_StatusExtData.m_ZoneReceptionBar;
				m_ZoneReceptionLevel	= a_StatusExtData.m_ZoneReceptionLevel;
				m_SystemStatus			= a_StatusExtData.m_SystemStatus;
				m_GsmReceptionBar		= a_StatusExtData.m_GsmReceptionBar;

				m_ZoneStatus			= a_StatusExtData.m_ZoneStatus;
				m_ActiveSim				= a_StatusExtData.m_ActiveSim;
				m_SimMode				= a_StatusExtData.m_SimMode;
				m_Sim1Status			= a_StatusExtData.m_Sim1Status;
				m_Sim2Status			= a_StatusExtData.m_Sim2Status;

				m_StatusMsgSync.Set();
			}
		}
		
		public IVersionPlugIn getPlugin()
		{
			PlugInFinder plugInFinder = new PlugInFinder();
			return plugInFinder.searchCompatiblePlugIn(this);
		}
		
		/// <summary>
		/// stopSiren, stopCommunication, clearLog, setZoneBypass and setDateTime share one pattern.
		/// Each takes the mutex, sends with an acknowledgement requested, waits up to 10000 ms and
		/// discards the outcome, so callers learn of failure only through exceptions from sending.
		/// </summary>
		public override void stopSiren()
		{
			m_SocketMutex.WaitOne();
			try
			{
				m_OperationStatusSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildStopSiren(0, true, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_OperationStatusSync = null;
				throw e;
			}

			if (true == m_OperationStatusSync.WaitOne(10000))
			{
				m_OperationStatusSync = null;
			}

			m_SocketMutex.ReleaseMutex();
		}

		public override void stopCommunication()
		{
			m_SocketMutex.WaitOne();
			try
			{
				m_OperationStatusSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildStopCommunication(0, true, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_OperationStatusSync = null;
				throw e;
			}

			if (true == m_OperationStatusSync.WaitOne(10000))
			{
				m_OperationStatusSync = null;
			}

			m_SocketMutex.ReleaseMutex();
		}

		public override void clearLog()
		{
			m_SocketMutex.WaitOne();
			try
			{
				m_OperationStatusSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildClearLog(0, true, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_OperationStatusSync = null;
				throw e;
			}

			if (true == m_OperationStatusSync.WaitOne(10000))
			{
				m_OperationStatusSync = null;
			}
			m_SocketMutex.ReleaseMutex();
		}

		public override void setZoneBypass(uint value)
		{
			m_SocketMutex.WaitOne();
			try
			{
				m_OperationStatusSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildSetZoneBypass(value, 0, true, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_OperationStatusSync = null;
				throw e;
			}

			if (true == m_OperationStatusSync.WaitOne(10000))
			{
				m_OperationStatusSync = null;
			}

			m_SocketMutex.ReleaseMutex();
		}

		public override void setDateTime(DateTime a_value, TTimeFormat a_TimeFormat, TDateFormat a_DateFormat)
		{
			m_SocketMutex.WaitOne();
			try
			{
				m_OperationStatusSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildSetDateTime(a_value, a_TimeFormat, a_DateFormat, 0, true, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_OperationStatusSync = null;
				throw e;
			}
			if (true == m_OperationStatusSync.WaitOne(10000))
			{
				m_OperationStatusSync = null;
			}
			m_SocketMutex.ReleaseMutex();
		}

		/// <summary>
		/// Unlike most requests, a failing WaitOne (such as on a mutex closed by the Disconnected
		/// handling) returns null instead of throwing.
		/// </summary>
		public override Stream readEventLog()
		{
			try
			{
				m_SocketMutex.WaitOne();
			}
			catch
			{
				return null;
			}

			try
			{
				m_FileRxSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildGetEventLogMsg(0, false, false);
				sendData(data);
				
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_FileRxSync = null;
				throw e;
			}

            // Waits up to 60000 ms, and only while Connected. The stream returned is m_LastRxFile
            // as FileRx stored it, not a copy; after a timeout it is whatever the field already
            // held.
            if (m_LastConnectionStatusCode == RemoteConnectionThread.RemoteConnectionStatusCode.Connected && 
                true == m_FileRxSync.WaitOne(60000))
			{
				m_FileRxSync = null;
			}

			m_SocketMutex.ReleaseMutex();
			return m_LastRxFile;
		}

		/// <summary>
		/// Sent without waiting for any reply.
		/// </summary>
		public override void EnterProgramming()
		{
			m_SocketMutex.WaitOne();
			try
			{
				byte[] data = m_MTGPRSVProtocol.buildEnterProgrammingMsg(0, false, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				throw e;
			}
			m_SocketMutex.ReleaseMutex();
		}

		/// <summary>
		/// Returns false at once when another request holds the mutex. The commit-and-reconnect
		/// message is used when reconnection is enabled, and the exit message otherwise. Success
		/// needs an acknowledgement within 10000 ms that reports success.
		/// </summary>
		public override bool CommitProgramming(bool reconnectionEnabled)
		{
            bool bSuccess = false;

			if (m_SocketMutex.WaitOne(0))
			{
				m_LastCommandStatus = false;
				m_OperationStatusSync = new AutoResetEvent(false);

				byte[] data;

                if (true == reconnectionEnabled)
                {
                    data = m_MTGPRSVProtocol.buildCommitProgrammingAndReconnectMsg(0, true, false);
                }
                else
                {
                    data = m_MTGPRSVProtocol.buildExitProgrammingMsg(0, true, false);
                }
				
				try
				{
					sendData(data);
				}
				catch(Exception e)
				{
					m_SocketMutex.ReleaseMutex();
					m_OperationStatusSync = null;
					throw e;
				}

				if (true == m_OperationStatusSync.WaitOne(10000))
				{
					m_OperationStatusSync = null;
                    bSuccess = m_LastCommandStatus;
				}

				// The session ends either way. The mutex taken above is not released here but
				// closed by the Disconnected handling, which can take it again because this thread
				// already owns it.
				RemoteConnectionStatusChange(RemoteConnectionThread.RemoteConnectionStatusCode.Disconnected);
			}

            return bSuccess;
		}

		/// <summary>
		/// Does nothing when another request holds the mutex, and no reply is awaited.
		/// </summary>
		public override void AbortProgramming()
		{
			if (m_SocketMutex.WaitOne(0))
			{
				try
				{
					byte[] data = m_MTGPRSVProtocol.buildAbortProgrammingMsg(0, false, false);
					sendData(data);
				}
				catch(Exception e)
				{
					m_SocketMutex.ReleaseMutex();
					throw e;
				}
				m_SocketMutex.ReleaseMutex();
			}
		}

		/// <summary>
		/// Keeps the file only while a file request waits. ReadFile then copies and closes it, and
		/// readEventLog returns it.
		/// </summary>
		public void FileRx(MemoryStream a_File)
		{
			if (null != m_FileRxSync)
			{
				m_LastRxFile =  a_File;
				m_FileRxSync.Set();
			}
		}

		/// <summary>
		/// The command id is recorded with the success flag, and both are recorded only while an
		/// operation waits.
		/// </summary>
		public void OperationStatus(bool a_Sucess, uint a_CommandId)
		{
			if (null != m_OperationStatusSync)
			{
				m_LastCommandStatus = a_Sucess;
				m_LastCommand = a_CommandId;
				m_OperationStatusSync.Set();
			}
		}

		/// <summary>
		/// On failure, the disconnect handling runs before the message box is shown.
		/// </summary>
		public void AuthorizationStatus ( bool a_Sucess, uint a_CommandId )
		{
			if (a_Sucess)
			{
                OnChannelConnected.Invoke();
            }
			else
			{
				RemoteConnectionStatusChange(RemoteConnectionThread.RemoteConnectionStatusCode.Disconnected);
				PtMessageBox.Show(Strings.Get(this.GetType().Name, "Authorization_failed_check_access_code"), string.Empty, enumMessageIcon.Error, enumMessageButton.OK);
			}
		}

		/// <summary>
		/// Unlike the other handlers, the values are stored even when no read is waiting; only
		/// setting the event depends on one.
		/// </summary>
		public void GlobalOptions(uint a_SystemOptions, uint a_UserAccountEnable)
		{
			m_GlobalSystemOptions = a_SystemOptions;
			m_UserAccountEnable = a_UserAccountEnable;
			if (m_GlobalOptionsSync != null)
			{
				m_GlobalOptionsSync.Set();
			}
		}

		/// <summary>
		/// A fixed four-entry mask: entries 0 to 2 are enabled and entry 3 is not.
		/// </summary>
		public override BitArray getEnabledOptions()
		{
			bool[] enabled = new bool[] {true, true, true, false};
			BitArray enabledOptions = new BitArray(enabled);
			return enabledOptions;
		}

		/// <summary>
		/// Both arrays need at least 32 entries, or the indexer throws before anything is sent.
		/// Entry n sets bit n, so entries 0 and 3 give 9. Entry 31 gives 0x80000000, since the
		/// negative int from 1 &lt;&lt; 31 converts to that uint.
		/// </summary>
		public override bool writeGlobalOptions(BitArray systemOptions, BitArray userAccountEnable)
		{
			uint systemValues = 0, userValues = 0;
			for (int pos = 0;  pos < 32; pos++)
			{
				if (true == systemOptions[pos])
				{
					systemValues |= (uint)(1 <<pos);
				}
				if (true == userAccountEnable[pos])
				{
					userValues |= (uint)(1 << pos);
				}
			}
			// Reset before the mutex is taken, so a closed mutex or a timeout returns false.
			m_LastCommandStatus = false;

			try
			{
				m_SocketMutex.WaitOne();
			}
			catch
			{
				return m_LastCommandStatus;
			}

			try
			{
				m_OperationStatusSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildWriteGlobalOptionsMsg(systemValues, userValues, 0, false, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_OperationStatusSync = null;
				throw e;
			}

			if (true == m_OperationStatusSync.WaitOne(10000))
			{
				m_OperationStatusSync = null;
			}

			m_SocketMutex.ReleaseMutex();

			return m_LastCommandStatus;
		}

		/// <summary>
		/// Both ref arrays are set to null before waiting, so they stay null unless a reply arrives
		/// within 30000 ms while Connected. Unlike writeGlobalOptions, a closed mutex makes the
		/// first WaitOne throw.
		/// </summary>
		public override void readGlobalOptions(ref BitArray systemOptions, ref BitArray userAccountEnable)
		{
			m_SocketMutex.WaitOne();


			try
			{
				m_GlobalOptionsSync = new AutoResetEvent(false);
				byte[] data = m_MTGPRSVProtocol.buildReadGlobalOptionsMsg(0, false, false);
				sendData(data);
			}
			catch(Exception e)
			{
				m_SocketMutex.ReleaseMutex();
				m_GlobalOptionsSync = null;
				throw e;
			}
			systemOptions = null;
			userAccountEnable = null;
			if (m_LastConnectionStatusCode == RemoteConnectionThread.RemoteConnectionStatusCode.Connected &&
                true == m_GlobalOptionsSync.WaitOne(30000))
			{
				m_GlobalOptionsSync = null;
				systemOptions = new BitArray(32);
				userAccountEnable = new BitArray(32);
				// Bit n of each received word becomes entry n, so 5 sets entries 0 and 2.
				for (int pos = 0;  pos < 32; pos++)
				{
					if (0 != (m_GlobalSystemOptions & (uint)(1 << pos)))
					{
						systemOptions[pos] = true;
					}
					if (0 != (m_UserAccountEnable & (uint)(1 << pos)))
					{
						userAccountEnable[pos] = true;
					}
				}
			}
			m_SocketMutex.ReleaseMutex();
		}

		private string					m_AccessCode						= string.Empty;
		private MTGPRSVProtocol			m_MTGPRSVProtocol					= null;
		/// <summary>
		/// Serializes request and reply exchanges. It is created once in the constructor and closed
		/// by the Disconnected or Terminated handling.
		/// </summary>
		private Mutex					m_SocketMutex						= null;
		private RemoteConnectionThread	m_RemoteConnectionThread			= null;
		private RemoteConnectionThread.RemoteConnectionStatusCode m_LastConnectionStatusCode;
		/// <summary>
		/// Copies of received files by name; null when nothing is cached.
		/// </summary>
		private Dictionary<string, MemoryStream> m_CachedFiles = null;

		/// <summary>
		/// Each event is created just before its request is sent and cleared after a timely reply.
		/// The handler methods set an event only when it is non-null.
		/// </summary>
		AutoResetEvent m_StatusMsgSync			= null;
		AutoResetEvent m_OperationStatusSync	= null;
		AutoResetEvent m_FileRxSync				= null;
		AutoResetEvent m_GlobalOptionsSync		= null;
		
		/// <summary>
		/// Last status reported through SystemStatus or SystemStatusExt, copied out by the status
		/// reads.
		/// </summary>
		TSystemArmingState  m_SystemLastArmingState;
		uint                m_SystemLastZoneBypass		= 0;
		uint                m_SystemLastAlarmInMemory	= 0;
		DateTime            m_SystemLastTimeDate;

		uint[]				m_ZoneReceptionBar			= null;
		sbyte[]				m_ZoneReceptionLevel		= null;
		uint[]				m_ZoneStatus				= null;
		byte				m_SystemStatus				= 0;
		byte				m_GsmReceptionBar			= 0;
		TActiveSim			m_ActiveSim;
		TSimMode			m_SimMode;
		TSimStatus			m_Sim1Status;
		TSimStatus			m_Sim2Status;

		/// <summary>
		/// File from the latest FileRx. ReadFile closes and clears it after copying.
		/// </summary>
		MemoryStream		m_LastRxFile				= null;
		uint				m_LastCommand				= 0;
		/// <summary>
		/// Success flag of the latest OperationStatus, reset to false by the requests that return
		/// it.
		/// </summary>
		bool				m_LastCommandStatus			= false;

		uint				m_GlobalSystemOptions		= 0;
		uint				m_UserAccountEnable			= 0;
	}
}

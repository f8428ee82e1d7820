/*
 * Connects to the panel through a LocalConnectionThread, either through a wizard dialog or by
 * starting the thread directly. The drive letter the thread reports is used as a prefix for file
 * names when reading and writing files. The thread's status callbacks are mapped onto the base
 * OnChannelConnecting, OnChannelConnected and OnChannelDisconnected delegates, and each callback
 * clears the cached version plug-in. Global options are read and written through that plug-in,
 * which PlugInFinder locates lazily. Connect must run before any file or drive-letter call,
 * because those calls dereference the thread field.
 */
using System;
using System.Text;
using System.Xml.XPath;
using System.Threading;
using System.IO;
using System.Collections;

namespace ProgrammingTool
{
	public class LocalConnectionManager : ConnectionManager
	{
        /// <summary>
        /// Null before Connect and after every disconnection path; the drive-letter and file
        /// members assume it is set.
        /// </summary>
        private LocalConnectionThread m_LocalConnectionThread;
        /// <summary>
        /// Cache for GetVersionPlugIn; it is cleared on Connect and on every thread status change.
        /// </summary>
        private VersionPlugIn.IVersionPlugIn m_VersionPlugIn;

        public override void Connect(bool usingWizard)
        {
            // Clearing the cache forces a new plug-in search for the new connection.
            m_VersionPlugIn = null;
            m_LocalConnectionThread = new LocalConnectionThread();
            // The handler is attached before the wizard runs or Start is called, so the first
            // status change reaches it.
            m_LocalConnectionThread.OnStatusChange += new LocalConnectionThread.LocalConnectionStatusChange(this.LocalConnectionStatusChange);

            if (usingWizard)
            {
                LocalConnectionWizard connectionWizard = new LocalConnectionWizard(m_LocalConnectionThread);
                // Any result other than OK cancels the attempt: the thread is aborted, and
                // Disconnect(false) clears the field and raises OnChannelDisconnected.
                if (System.Windows.Forms.DialogResult.OK != connectionWizard.Show())
                {
                    m_LocalConnectionThread.Abort();    
                    Disconnect(false);
                    m_LocalConnectionThread = null;
                }
            }
            else
            {
                m_LocalConnectionThread.Start();
            }
        }

        public override bool Disconnect(bool usingWizard)
        {
            bool success = true;

            // With the wizard the user can decline; the thread then keeps running and false is
            // returned.
            if (usingWizard)
            {
                LocalDisconnectionWizard disconnectionWizard = new LocalDisconnectionWizard(m_LocalConnectionThread);
                success = System.Windows.Forms.DialogResult.OK == disconnectionWizard.Show();
            }

            if (success)
            {
                try
                {
                    m_LocalConnectionThread.Abort();    
                }
                catch { } // Ignore if we get a Thread state exception
                m_LocalConnectionThread = null;
                // Subscribers are notified only after the thread field is cleared.
                OnChannelDisconnected();
            }

            return success;
        }

        /// <summary>
        /// Runs from the thread's status callback. Every status, including unhandled ones, drops
        /// the cached plug-in. On MgwDisconnected the thread is aborted and released here before
        /// subscribers are notified.
        /// </summary>
        private void LocalConnectionStatusChange(LocalConnectionThread.LocalConnectionStatusCode a_StatusCode)
        {
            m_VersionPlugIn = null;

            switch (a_StatusCode)
            {
                case LocalConnectionThread.LocalConnectionStatusCode.SearchStarted:
                    OnChannelConnecting();
                    break;

                case LocalConnectionThread.LocalConnectionStatusCode.MgwConnected:
                    OnChannelConnected();
                    break;

                case LocalConnectionThread.LocalConnectionStatusCode.MgwDisconnected:
                    m_LocalConnectionThread.Abort();
                    m_LocalConnectionThread = null;
                    OnChannelDisconnected();
                    break;
            }
        }


        public override string GetValue(string valueName)
        {
            string valueDescription = String.Empty;
            // Only the key drive_letter is recognised; any other name yields an empty string.
            if ("drive_letter" == valueName)
            {
                valueDescription = m_LocalConnectionThread.DriveLetter;
            }

            return valueDescription;
        }

        override public VersionPlugIn.IVersionPlugIn GetVersionPlugIn() 
        {
            // A null result is not cached, so each call repeats the search until a plug-in is
            // found.
            if (null == m_VersionPlugIn)
            {
                PlugInFinder plugInFinder = new PlugInFinder();
                m_VersionPlugIn = plugInFinder.searchCompatiblePlugIn(this);
            }
            return m_VersionPlugIn;
        }
        /// <summary>
        /// The encoding falls back to the name in VersionPlugIn.Languages.IsoLatin.
        /// </summary>
        override public StreamReader    ReadFile(string fileName, bool isFileCacheable) { return ReadFile(fileName, isFileCacheable, VersionPlugIn.Languages.IsoLatin); }
        override public StreamReader    ReadFile(string fileName, bool isFileCacheable, string a_Encoding) 
        {             
            // The path is plain concatenation, so fileName must supply its own separator, in the
            // form getSystemPath returns ("\\system\\...").
            return new StreamReader(m_LocalConnectionThread.DriveLetter + fileName, System.Text.Encoding.GetEncoding(a_Encoding));
        }
	    override public bool WriteFile(string fileName, Stream data) 
        {
            try
            {
                string fullFileName = m_LocalConnectionThread.DriveLetter + fileName;
                // FileMode.Create overwrites any existing file of that name.
                FileStream fileStream = new FileStream(fullFileName, FileMode.Create);
                BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                BinaryReader binaryReader = new BinaryReader(data);
                // Copies in 0x8000 = 32768-byte chunks until Read returns 0 at the end of the
                // data.
                byte[] array = new byte[0x8000];
                while (true) 
                { 
                    int numBytes = binaryReader.Read(array, 0, array.Length);
                    if (numBytes <= 0) 
                        break;
                    binaryWriter.Write(array, 0, numBytes);
                }
                // Closing the BinaryReader also closes the caller's data stream.
                binaryWriter.Close();
                fileStream.Close();
                binaryReader.Close();
                return true;
            }
            catch
            {
                // Any exception during the copy is reported as false instead of propagating.
                return false;
            }
        }

        override public ConnectionManager.ConnectionStatus connectionStatus 
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }


        public override bool armAway(bool a_AckReq)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool armHome(bool a_AckReq)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool armPartial(bool a_AckReq)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool disarm(bool a_AckReq)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void ReadSystemStatus(ref VersionPlugIn.TSystemArmingState a_SystemArmingState, ref uint a_SystemZoneBypass, ref uint a_SystemAlarmInMemory, ref DateTime a_SystemTimeDate)
        {
            // Reports a fixed idle status: zero arming state and masks, with the local clock as
            // the panel time.
            a_SystemArmingState = 0;
            a_SystemZoneBypass = 0;
            a_SystemAlarmInMemory = 0;
            a_SystemTimeDate = DateTime.Now;
        }

        public override void ReadSystemStatusExt(ref VersionPlugIn.SystemStatusExtData a_StatusData)
        {
        }

        public override void ReadZoneStatus(ref uint[] a_ZoneStatus)
        {
            // This channel returns no zone data, so callers receive null.
            a_ZoneStatus = null;

        }

        public override void stopSiren()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void stopCommunication()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void clearLog()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void setZoneBypass(uint value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void setDateTime(DateTime a_value, TTimeFormat a_TimeFormat, TDateFormat a_DateFormat)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override Stream readEventLog()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string getSystemPath()
        {
            // Fixed folder with leading and trailing backslashes, which suits the plain
            // concatenation in ReadFile and WriteFile.
            return "\\system\\";
        }





        public override BitArray getEnabledOptions()
        {            
                
            // Four options enabled, in contrast to the base default of sixteen disabled bits.
            bool[] channelEnabledOptions = { true, true, true, true };
            BitArray enabledOptions = new BitArray(channelEnabledOptions);
            return enabledOptions;
        }

        public override bool writeGlobalOptions(BitArray systemOptions, BitArray userAccountEnable)
        {
            VersionPlugIn.IVersionPlugIn version = GetVersionPlugIn();
            if (version != null)
            {
                try
                {
                    // Both writes run before the results are combined, so user settings are
                    // written even if the system write returns false. Success needs both writes to
                    // return true. A missing plug-in or an exception gives false.
                    bool sysOptionsWritten = version.writeGlobalOptions(systemOptions);
                    bool userOptionsWritten = version.writeUserContactsEnable(userAccountEnable);
                    return sysOptionsWritten && userOptionsWritten;
                }
                catch
                { }                               
            }
            return false;

        }

        public override void readGlobalOptions(ref BitArray systemOptions, ref BitArray userAccountEnable)
        {           
            VersionPlugIn.IVersionPlugIn version = GetVersionPlugIn();
            if (version != null)
            {
                try
                {
                    // If no plug-in is found, or the first read throws, both ref arguments keep
                    // the caller's values. If only the second read throws, only systemOptions is
                    // updated.
                    systemOptions = version.readGlobalOptions();
                    userAccountEnable = version.readUserContactsEnable();
                }
                catch
                { }
            }
        }





    }
}

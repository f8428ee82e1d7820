/*
 * Frames host-to-panel commands and parses panel replies in an ASCII-hex protocol. Each build
 * method encodes its arguments as ASCII text and passes them to buildGprsVComdMsg, which prefixes
 * the start marker, message type, a rolling sequence number, control bitmap, account, length and
 * command code. Incoming bytes enter through handleDataRx and run one at a time through a state
 * machine (SearchForSOM, ReadHeader, ReadData) that collects them in m_MessageBytes and fills the
 * public header fields. A complete message goes to handleCompleteMessage and handleRxCommand,
 * which decode fixed offsets and report through the handler given to the constructor. Receive-path
 * parse errors are either shown in a message box or dropped.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Text;
using System.IO;
using VersionPlugIn;

namespace ProgrammingTool
{
    /// <summary>
    /// This class implements the messages between host and panel
    /// See the GPRS-V specification [18/10/2010]
    /// </summary>
    public class MTGPRSVProtocol
    {
        private byte[] SOM = { 0x4D, 0x54, 0x47, 0x50, 0x52, 0x53, 0x56 };  // Start Of Message, Fixed part of the header
        private string startOfMsg = "MTGPRSV";

        /// <summary>
        /// Receives every decoded reply and also supplies the plugin that parses extended status.
        /// </summary>
        private IMTGPRSVReceiveHandler m_ReceiveHandler;

        /// <summary>
        /// readHeader overwrites the header fields and readData overwrites m_Data, so these
        /// describe the latest message. A header that announces zero length leaves m_Data holding
        /// the previous payload.
        /// </summary>
        public string m_MSGtype;
        public string m_SequenceNumber;
        public string m_ControlBitmap;
        public string m_HeaderAccount;
        public int m_DataLength;
        public byte[] m_Data;

        private DateTime m_MessageStartTime;
        /// <summary>
        /// Holds the bytes received since the last start marker or the last clear.
        /// </summary>
        private List<byte> m_MessageBytes;
        private MessageState m_State;
        /// <summary>
        /// Starts at 0, so the first built message carries 1.
        /// </summary>
        private byte seqNumber;

        private enum MessageState
        {
            SearchForSOM,
            ReadHeader,
            ReadData,
            MessageHandled
        };

        private enum TMsgType
        {
            gprsVCmd = 0x80,
        };

        /// <summary>
        /// Command codes travel as two hex digits right after the header; handleRxCommand reads
        /// incoming ones from the first two characters of m_Data.
        /// </summary>
        private enum TGprsVCmd
        {
            remoteAccess = 0x00,
            disarm = 0x01,
            armAway = 0x02,
            armHome = 0x03,
            armPartial = 0x04,
            closeRemoteAccess = 0x05,
            setBypass = 0x06,
            getStatus = 0x11,
            systemStatus = 0x12,
            getZoneStatus = 0x13,
            zoneStatus = 0x14,
            getGlobalOptions = 0x15,
            setGlobalOptions = 0x16,
            getStatusExt = 0x17,
            systemStatusExt = 0x18,
            stopSiren = 0x21,
            stopCommunication = 0x22,
            EnterProgramming = 0x32,
            CommitProgrammingAndReconnect = 0x33,
            AbortProgramming = 0x34,
            ExitProgramming = 0x35,

            writeFile = 0x41,
            readFile = 0x42,
            clearLog = 0x43,
            readLog = 0x44,
            setTimeDate = 0x51,
            operationSucceed = 0x61,
            operationFailed = 0x62,
            authorizationSucceed = 0x63,
            authorizationFailed = 0x64,
        };

        private enum TDateTimeFormat
        {
            TimeFormat = 0, // 0:12h, 1:24h
            DateFormat = 1, // 0:mm dd yy, 1:dd mm yy
        };


        public MTGPRSVProtocol(IMTGPRSVReceiveHandler a_ReceiveHandler)
        {
            m_MessageBytes = new List<byte>();
            m_State = MessageState.SearchForSOM;
            m_ReceiveHandler = a_ReceiveHandler;
        }

        private void changeState(MessageState nextState)
        {
            m_State = nextState;
        }

        private bool searchForSom()
        {
            try
            {
                if (m_MessageBytes.Count >= startOfMsg.Length)
                {
                    // Check for the start of message sequence
                    byte[] startOfMsgBuffer = new byte[startOfMsg.Length];
                    // Compares only the last seven bytes, the length of startOfMsg, so the marker
                    // is spotted as soon as its final byte arrives, whatever came before.
                    // handleByte calls this for every byte in every state, so a marker inside a
                    // header or payload restarts framing at that point.
                    m_MessageBytes.CopyTo(m_MessageBytes.Count - startOfMsg.Length, startOfMsgBuffer, 0, startOfMsg.Length);
                    string startMessageBytes = System.Text.Encoding.ASCII.GetString(startOfMsgBuffer);
                    if (startMessageBytes == startOfMsg)
                    {
                        // Clearing here makes the next byte index 0 of the header that readHeader
                        // expects.
                        m_MessageBytes.Clear();

                        m_MessageStartTime = DateTime.Now;
                        changeState(MessageState.ReadHeader);
                        MtConsole.WriteLine("Found new SOM, read header");
                    }
                }
            }
            catch (Exception ex)
            {
                PtMessageBox.Show(ex.Message, "Error in searchForSom", enumMessageIcon.Error, enumMessageButton.OK);
            }
            // Always returns true, so handleByte never stops handleDataRx early.
            return true;
        }

        private bool readHeader()
        {
            try
            {
                // 20 bytes message header
                if (20 <= m_MessageBytes.Count)
                {
                    ASCIIEncoding asciiEncoding = new ASCIIEncoding();

                    byte[] buffer = new byte[20];
                    m_MessageBytes.CopyTo(0, buffer, 0, 20);

                    // The layout after the marker is type at 0-1, sequence at 2-3, control bitmap
                    // at 4-5, account at 6-13 and data length at 14-19, matching what
                    // buildGprsVComdMsg writes. For example, a length of "00000C" means 12 payload
                    // bytes to wait for.
                    m_MSGtype = asciiEncoding.GetString(buffer, 0, 2);
                    m_SequenceNumber = asciiEncoding.GetString(buffer, 2, 2);
                    m_ControlBitmap = asciiEncoding.GetString(buffer, 4, 2);
                    m_HeaderAccount = asciiEncoding.GetString(buffer, 6, 8);
                    // A data length that is not hex throws, which shows an error box and goes
                    // back to SearchForSOM.
                    m_DataLength = int.Parse(asciiEncoding.GetString(buffer, 14, 6), System.Globalization.NumberStyles.HexNumber);

                    // clear resets the state to SearchForSOM, so it must come before
                    // changeState(ReadData); in the other order, clear would undo the state
                    // change.
                    clear();

                    // With no payload to wait for, the message is dispatched at once.
                    if (m_DataLength == 0)
                    {
                        MtConsole.WriteLine("Found new header, handle message");
                        handleCompleteMessage();
                    }
                    else
                    {
                        changeState(MessageState.ReadData);
                        MtConsole.WriteLine("Found new header, read data");
                    }
                }
            }
            catch (Exception ex)
            {
                clear();
                PtMessageBox.Show(ex.Message, "Error in readHeader", enumMessageIcon.Error, enumMessageButton.OK);
            }

            return true;
        }

        private bool readData()
        {
            try
            {
                // Check if the number of bytes available match the data length determined in the header
                if (m_DataLength <= m_MessageBytes.Count)
                {

                    // Reached when the buffer first holds m_DataLength bytes, since the check runs
                    // after every added byte; with a length of 12, it fires on the 12th payload
                    // byte.
                    MtConsole.WriteLine("Found new data, handle message");
                    m_Data = new byte[m_DataLength];
                    m_MessageBytes.CopyTo(0, m_Data, 0, m_DataLength);

                    // Resetting before dispatch means handler callbacks see the receiver already
                    // back in marker search.
                    clear();

                    handleCompleteMessage();
                }
            }
            catch (Exception ex)
            {
                PtMessageBox.Show(ex.Message, "Error in readData", enumMessageIcon.Error, enumMessageButton.OK);
            }

            return true;
        }

        private bool handleByte(byte b)
        {
            bool moreToHandle = false;

            // Add byte to array, check for SOM
            m_MessageBytes.Add(b);
            // The marker search runs before the state switch. The byte that completes a marker
            // therefore also moves the state to ReadHeader, where readHeader finds fewer than 20
            // bytes and waits.
            moreToHandle = searchForSom();

            // Handle byte based on state
            switch (m_State)
            {
                case MessageState.ReadHeader: moreToHandle = readHeader(); break;
                case MessageState.ReadData: moreToHandle = readData(); break;
                default: break;
            }

            return moreToHandle;
        }

        private void checkMessageTimeouts()
        {
            // Has the message been receiving for 2 minutes, WWW Allows up to a 1 minuite delay before delivery, so 2 minutes is more than sufficient
            if (DateTime.Now > m_MessageStartTime.AddMinutes(2))
            {
                changeState(MessageState.SearchForSOM);
                m_MessageBytes.Clear();
            }
        }

        /// <summary>
        /// Method that handles data received. 
        /// Read from buffer and create a complete message.
        /// </summary>
        /// <param name="rxBuffer">Received bytes connection object received</param>
        /// <param name="offset">Offset indicating where to start in the buffer.</param>
        /// <param name="count">Amount of bytes received and available at offset position.</param>
        /// <returns>Amount of bytes that has been handled/confirmed.</returns>
        public int handleDataRx(byte[] rxBuffer, int offset, int count)
        {
            try
            {
                // Starts at count and drops once per byte handled, so the return value is the
                // number of bytes left unprocessed. It is 0 when all bytes pass, and also 0 when
                // an exception is caught, such as an offset past the end of the buffer.
                int moreToHandle = count;
                for (int i = 0; i < count; i++)
                {
                    byte byteRead = rxBuffer[offset + i];

                    // Handle Message byte
                    if (!handleByte(byteRead))
                    {
                        break; // something wrong: clear queue...
                    }

                    moreToHandle--;
                }

                return moreToHandle;
            }
            catch { }
            return 0;
        }

        private void handleRxCommand()
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            // The first two payload characters are the command code in hex; for example, "12"
            // selects systemStatus. Unparsable text throws into the catch in
            // handleCompleteMessage, and the message is dropped.
            byte cmdMsgType = byte.Parse(asciiEncoding.GetString(m_Data, 0, 2), System.Globalization.NumberStyles.HexNumber);
            switch (cmdMsgType)
            {
                case (byte)TGprsVCmd.systemStatus:
                    // TGlobalStateInfo
                    {
                        // The systemStatus payload holds mode at 2-3 and state flags as eight hex
                        // digits at 4-11. Hour, minute, second, day and month follow as two hex
                        // digits each from offset 20, with the year at 32-33. Offsets 12-19 and
                        // 30-31 are not read.
                        byte modeData = byte.Parse(asciiEncoding.GetString(m_Data, 2, 2), System.Globalization.NumberStyles.HexNumber);
                        TSystemArmingState mode = BaseVersionPlugIn.convertSystemArmingMode(modeData);
                        uint stateFlags = uint.Parse(asciiEncoding.GetString(m_Data, 4, 8), System.Globalization.NumberStyles.HexNumber);

                        int panelHour = byte.Parse(asciiEncoding.GetString(m_Data, 20, 2), System.Globalization.NumberStyles.HexNumber);
                        int panelMinute = byte.Parse(asciiEncoding.GetString(m_Data, 22, 2), System.Globalization.NumberStyles.HexNumber);
                        int panelSecond = byte.Parse(asciiEncoding.GetString(m_Data, 24, 2), System.Globalization.NumberStyles.HexNumber);

                        int panelDay = byte.Parse(asciiEncoding.GetString(m_Data, 26, 2), System.Globalization.NumberStyles.HexNumber);
                        int panelMonth = byte.Parse(asciiEncoding.GetString(m_Data, 28, 2), System.Globalization.NumberStyles.HexNumber);
                        // The year field is two hex digits with 2000 added to their value.
                        int panelYear = byte.Parse(asciiEncoding.GetString(m_Data, 32, 2), System.Globalization.NumberStyles.HexNumber) + 2000;

                        // An impossible combination, such as month 0, makes the DateTime
                        // constructor throw, and the catch in handleCompleteMessage drops the
                        // status without calling the handler.
                        DateTime panelDateTime = new DateTime(panelYear, panelMonth, panelDay, panelHour, panelMinute, panelSecond);

                        m_ReceiveHandler.SystemStatus(mode, stateFlags, 0, panelDateTime);
                    }
                    break;
                case (byte)TGprsVCmd.setGlobalOptions:
                    {
                        uint systemOptions = 0;
                        // Each option is a "00" or "01" pair starting at offset 2, as
                        // buildWriteGlobalOptionsMsg writes them, so only the second character of
                        // each pair (3, 5, 7) is tested. For example, "010001" gives 1 | 4 = 5.
                        if (m_Data[3] == '1') systemOptions |= 1;
                        if (m_Data[5] == '1') systemOptions |= 2;
                        if (m_Data[7] == '1') systemOptions |= 4;

                        // userAccountEnable follows at 8-9 as two hex digits.
                        uint userAccountEnable = uint.Parse(asciiEncoding.GetString(m_Data, 8, 2), System.Globalization.NumberStyles.HexNumber);

                        m_ReceiveHandler.GlobalOptions(systemOptions, userAccountEnable);
                    }
                    break;
                case (byte)TGprsVCmd.systemStatusExt:
                    {
                        IVersionPlugIn plugin = m_ReceiveHandler.getPlugin();
                        // The plugin from the handler parses the extended status and receives the
                        // whole payload, command code included.
                        SystemStatusExtData info = plugin.ParseStatusExtended(m_Data);
                        this.m_ReceiveHandler.SystemStatusExt(info);
                    }
                    break;
                case (byte)TGprsVCmd.writeFile:
                    {
                        // The layout is name length as two hex digits at 2-3, the name from 4, an
                        // eight-hex-digit byte count at 4+n, and raw file bytes from 12+n. For
                        // example, a name length of 8 puts the count at 12-19 and the data from
                        // 20.
                        byte filenameLength = byte.Parse(asciiEncoding.GetString(m_Data, 2, 2), System.Globalization.NumberStyles.HexNumber);
                        string filename = asciiEncoding.GetString(m_Data, 4, filenameLength);

                        int filedataLength = int.Parse(asciiEncoding.GetString(m_Data, 4 + filenameLength, 8), System.Globalization.NumberStyles.HexNumber);
                        if (filedataLength > 0)
                        {
                            MemoryStream MS = new MemoryStream();
                            // After Write, the stream's Position sits at its end, and the handler
                            // receives the stream in that state; a count of zero passes null
                            // instead.
                            MS.Write(m_Data, 4 + 2 + 2 + 4 + filenameLength, filedataLength);
                            m_ReceiveHandler.FileRx(MS);
                        }
                        else
                        {
                            m_ReceiveHandler.FileRx(null);
                        }
                    }
                    break;
                case (byte)TGprsVCmd.operationSucceed:
                    {
                        // The sequence number of the reported operation sits at 2-3 as two hex
                        // digits, in the same form as the SEQ field the builder writes.
                        byte sequenceNr = byte.Parse(asciiEncoding.GetString(m_Data, 2, 2), System.Globalization.NumberStyles.HexNumber);
                        m_ReceiveHandler.OperationStatus(true, sequenceNr);
                    }
                    break;
                case (byte)TGprsVCmd.operationFailed:
                    {
                        byte sequenceNr = byte.Parse(asciiEncoding.GetString(m_Data, 2, 2), System.Globalization.NumberStyles.HexNumber);
                        m_ReceiveHandler.OperationStatus(false, sequenceNr);
                    }
                    break;
                case (byte)TGprsVCmd.authorizationSucceed:
                    {
                        byte sequenceNr = byte.Parse(asciiEncoding.GetString(m_Data, 2, 2), System.Globalization.NumberStyles.HexNumber);
                        m_ReceiveHandler.AuthorizationStatus(true, sequenceNr);
                    }
                    break;
                case (byte)TGprsVCmd.authorizationFailed:
                    {
                        byte sequenceNr = byte.Parse(asciiEncoding.GetString(m_Data, 2, 2), System.Globalization.NumberStyles.HexNumber);
                        m_ReceiveHandler.AuthorizationStatus(false, sequenceNr);
                    }
                    break;

                // These request codes are recognised but cause no action if they arrive.
                case (byte)TGprsVCmd.zoneStatus:
                case (byte)TGprsVCmd.getZoneStatus:
                case (byte)TGprsVCmd.getGlobalOptions:
                case (byte)TGprsVCmd.getStatusExt:
                default:
                    break;
            }
        }

        private void handleCompleteMessage()
        {
            // Any exception from decoding or from the handler is swallowed here, so a bad message
            // never reaches the caller of handleDataRx.
            try
            {
                // Type "80" carries a command in m_Data. "FE" is an acknowledgement whose sequence
                // number comes from the header, not the payload. Other types are ignored, and the
                // match is case-sensitive, so "fe" is ignored too.
                switch (m_MSGtype)
                {
                    case "80": // Command message type
                        handleRxCommand();
                        break;
                    case "FE": // Acknowledge
                        MtConsole.WriteLine("Acknowledge received");
                        m_ReceiveHandler.OperationStatus(true, uint.Parse(m_SequenceNumber, System.Globalization.NumberStyles.HexNumber));
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Drops buffered bytes and returns to marker search; the header fields and m_Data keep
        /// their last values.
        /// </summary>
        public void clear()
        {
            m_MessageBytes.Clear();
            m_State = MessageState.SearchForSOM;
        }

        public byte[] buildRemoteAccessMsg(string a_accessCode, uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            // The length is counted in characters and written as hex, so "1234" becomes "041234".
            // PadLeft never truncates, so a code longer than 255 characters produces a wider
            // length field.
            int accessCodeLength = a_accessCode.Length;
            string accessCodeLengthString = accessCodeLength.ToString("X");
            string data = accessCodeLengthString.PadLeft(2, '0');
            data += a_accessCode;

            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);

            return buildGprsVComdMsg(TGprsVCmd.remoteAccess, a_AccountNumber, a_ackReq, a_encrypted, buffer);
        }

        public byte[] buildCloseRemoteAccessMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.closeRemoteAccess, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildDisarmMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.disarm, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildArmAwayMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.armAway, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildArmHomeMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.armHome, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildArmPartialMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.armPartial, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildStopSiren(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.stopSiren, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildStopCommunication(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.stopCommunication, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildClearLog(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.clearLog, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildGetEventLogMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.readLog, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildSetZoneBypass(uint zoneBypass, uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            // The bypass mask goes out as eight hex digits; a mask of 5 gives "00000005".
            string data = zoneBypass.ToString("X").PadLeft(8, '0');
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);

            return buildGprsVComdMsg(TGprsVCmd.setBypass, a_AccountNumber, a_ackReq, a_encrypted, buffer);
        }

        public byte[] buildSetDateTime(DateTime a_DateTime, TTimeFormat a_TimeFormat, TDateFormat a_DateFormat, uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            string data = string.Empty;
            // Fields are written in hex, not decimal, so 13:05:09 becomes "0D0509". The year minus
            // 2000 takes four hex digits.
            data += a_DateTime.Hour.ToString("X").PadLeft(2, '0');
            data += a_DateTime.Minute.ToString("X").PadLeft(2, '0');
            data += a_DateTime.Second.ToString("X").PadLeft(2, '0');
            data += a_DateTime.Day.ToString("X").PadLeft(2, '0');
            data += a_DateTime.Month.ToString("X").PadLeft(2, '0');
            data += (a_DateTime.Year - 2000).ToString("X").PadLeft(4, '0');
            int dateTimeFormat = (int)a_TimeFormat;
            // The time format goes in bit 0 and the date format in bit 1, so values 1 and 1 give
            // 3, sent as "03".
            dateTimeFormat |= ((int)a_DateFormat) << 1;
            data += dateTimeFormat.ToString("X").PadLeft(2, '0');

            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);

            return buildGprsVComdMsg(TGprsVCmd.setTimeDate, a_AccountNumber, a_ackReq, a_encrypted, buffer);
        }

        public byte[] buildGetStatusMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.getStatus, a_AccountNumber, a_ackReq, a_encrypted, null);
        }
        public byte[] buildGetStatusExtMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.getStatusExt, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildGetZoneStatusMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.getZoneStatus, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildReadFileMsg(string a_Filename, uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            // Uses the same length-prefixed name as remote access, so "cfg" gives "03cfg".
            string data = a_Filename.Length.ToString("X").PadLeft(2, '0') + a_Filename;
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);

            return buildGprsVComdMsg(TGprsVCmd.readFile, a_AccountNumber, a_ackReq, a_encrypted, buffer);
        }

        public byte[] buildWriteFileMsg(string a_Filename, Stream a_DataSteam, uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            Crc16 crc = new Crc16();
            int length = (int)a_DataSteam.Length;
            byte[] buffer = new byte[length];
            // Reads Length bytes starting from the stream's current position.
            a_DataSteam.Read(buffer, 0, length);
            byte[] hashBuffer = crc.ComputeChecksumBytes(buffer);

            // After the name come the CRC as four hex digits, high byte first on a little-endian
            // host, and then the byte count as six hex digits. For example, name "cfg" with the
            // single byte 0x01 gives "03cfgC0C1000001".
            string data = a_Filename.Length.ToString("X").PadLeft(2, '0') + a_Filename + 
                        hashBuffer[1].ToString("X").PadLeft(2, '0') + hashBuffer[0].ToString("X").PadLeft(2, '0') +
                        buffer.Length.ToString("X").PadLeft(6, '0');
            byte[] payload = System.Text.Encoding.ASCII.GetBytes(data);

            int headerLength = payload.Length;
            // The file bytes are appended raw rather than hex-encoded, which makes this the one
            // builder payload that is not pure ASCII text.
            System.Array.Resize<byte>(ref payload, headerLength + buffer.Length);
            System.Array.Copy(buffer, 0, payload, headerLength, buffer.Length);

            return buildGprsVComdMsg(TGprsVCmd.writeFile, a_AccountNumber, a_ackReq, a_encrypted, payload);
        }

        public byte[] buildEnterProgrammingMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.EnterProgramming, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildCommitProgrammingAndReconnectMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.CommitProgrammingAndReconnect, a_AccountNumber, a_ackReq, a_encrypted, null);
        }
        public byte[] buildExitProgrammingMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.ExitProgramming, a_AccountNumber, a_ackReq, a_encrypted, null);
        }
        public byte[] buildAbortProgrammingMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.AbortProgramming, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        public byte[] buildWriteGlobalOptionsMsg(uint systemOptions, uint userAccountEnable, uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            string data = string.Empty;

            // Bits 0-2 of systemOptions each become "01" or "00", followed by userAccountEnable as
            // two hex digits. systemOptions 5 with userAccountEnable 3 gives "01000103"; higher
            // bits are ignored.
            for (int i = 0; i < 3; i++)
            {
                if (0 != (systemOptions & (1 << i)))
                {
                    data += "01";
                }
                else
                {
                    data += "00";
                }
            }
            data += userAccountEnable.ToString("X").PadLeft(2, '0');

            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);

            return buildGprsVComdMsg(TGprsVCmd.setGlobalOptions, a_AccountNumber, a_ackReq, a_encrypted, buffer);
        }

        public byte[] buildReadGlobalOptionsMsg(uint a_AccountNumber, bool a_ackReq, bool a_encrypted)
        {
            return buildGprsVComdMsg(TGprsVCmd.getGlobalOptions, a_AccountNumber, a_ackReq, a_encrypted, null);
        }

        private byte[] buildGprsVComdMsg(TGprsVCmd a_cmdCode, uint a_accountNumber, bool a_ackReq, bool a_encrypted, byte[] a_data)
        {
            // The byte wraps from 255 to 0, and 0 is skipped, so sequence numbers cycle through
            // 1-255.
            seqNumber++;
            if (seqNumber == 0)
            {
                seqNumber++;
            }

            // SOM
            string data = startOfMsg;

            // GPRS-M(V) MT Byte
            string hexField = string.Format("{0:X}", (byte)TMsgType.gprsVCmd);
            // 0x80 formats as "80", already two digits without padding.
            data += hexField;

            // GPRS-M(V) SEQ Byte
            hexField = seqNumber.ToString("X");
            data += hexField.PadLeft(2, '0');

            // GPRS-M(V) CB Byte
            byte controlBitmap = 0;
            // Bit 0x80 asks for an acknowledgement, 0x01 marks encryption and 0x02 is always set,
            // so ack on with encryption off gives 0x82, written "82". The encryption flag only
            // sets the bit: the payload is appended as given.
            if (a_ackReq)   { controlBitmap |= 0x80; } else    { controlBitmap |= 0x00; }
            if (a_encrypted){ controlBitmap |= 0x01; } else    { controlBitmap |= 0x00; }
            controlBitmap |= 0x02; // GPRS Account
            hexField = controlBitmap.ToString("X");
            data += hexField.PadLeft(2, '0');

            // GPRS-M(V) Account
            hexField = string.Format("{0:X}", a_accountNumber);
            // Eight hex digits hold any uint; 1234 becomes "000004D2".
            data += hexField.PadLeft(8, '0');

            // GPRS-M(V) Msg length
            int dataLength = 2;
            if (a_data != null)
            {
                dataLength += a_data.Length;
            }
            // The length counts the two command-code characters plus the payload, so a command
            // with no data sends "000002". On receive, readHeader uses the same count, and the
            // code becomes the first two bytes of m_Data.
            hexField = dataLength.ToString("X");
            data += hexField.PadLeft(6, '0');

            // GPRS-M(V) Msg type
            hexField = string.Format("{0:X}", (byte)a_cmdCode);
            data += hexField.PadLeft(2, '0');

            // Convert to ASCII
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);

            // Append cmd data
            if (a_data != null)
            {
                int oriLength = buffer.Length;
                // A message with no payload is 29 bytes: seven for the marker, twenty for the
                // header and two for the command code. Payload bytes are copied after these
                // unchanged.
                System.Array.Resize<byte>(ref buffer, oriLength + a_data.Length);
                System.Array.Copy(a_data, 0, buffer, oriLength, a_data.Length);
            }
            return buffer;
        }
    }
}

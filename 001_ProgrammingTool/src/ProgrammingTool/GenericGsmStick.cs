/*
 * Sends text-mode SMS and reads hardware info through a GSM modem on a serial port, choosing the
 * port by matching a Windows device's display name. Device names come from a WMI query of Plug and
 * Play entities. A name such as "USB Modem (COM3)" is tied to a port when it contains that port
 * name in parentheses. The port is opened on the first command and reused while open; any
 * exception during a command closes it on a background thread, and the next command opens a fresh
 * one. Replies are read one char at a time in waitForString until an expected token, "ERROR", or a
 * timeout.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Collections;
using System.Management;

namespace ProgrammingTool
{
    class GenericGsmStick : GsmStick
    {
        private SerialPort m_sp;
        private string m_PortName = string.Empty;
        
        public GenericGsmStick(string a_Name)
        {
            // Null when no device name contains a_Name together with an available port; sendSms
            // then fails at once.
            m_PortName = getPortName(a_Name);
        }

        public static void getNames(ArrayList a_NamesList)
        {
            string[] availablePorts = SerialPort.GetPortNames();
            string[] devicesPortNames = GetUSBCOMDevices();
            a_NamesList.Clear();
            foreach (string n in devicesPortNames)
            {
                foreach (string s in availablePorts)
                {
                    if (n.Contains("(" + s + ")"))
                    {
                        int pos = n.IndexOf(s, 0);
                        // Strips the " (COMn)" suffix: for "USB Modem (COM3)" the port name starts
                        // at index 11, so Substring(0, 9) leaves "USB Modem".
                        a_NamesList.Add(n.Substring(0, pos - 2));
                    }
                }
            }
        }



        public override bool sendSms(string a_Destination, string a_Text)
        {
            if (m_PortName == null)
            {
                return false;
            }

            // keep the values from ending the AT command early
            string destination = (a_Destination == null) ? string.Empty : a_Destination.Replace("\"", "").Replace("\r", "").Replace("\n", "");
            // Characters 26 and 27 are the end-of-message and escape bytes written around the
            // text, so they are removed from the body.
            string text = (a_Text == null) ? null : a_Text.Replace(((char)26).ToString(), "").Replace(((char)27).ToString(), "");

            bool res = false;
            try
            {
                openSerialPortIfClosed();
                byte[] dataArray = { 27 };   // ESC
                m_sp.Write(dataArray, 0, 1); //  in case we send something

                m_sp.Write("at+cmgf=1\r\n"); //   sms text mode
                // Each step waits for its reply token before the next command is sent. An empty
                // result from waitForString (timeout or ERROR) fails the send without writing the
                // later commands.
                res = waitForString(m_sp, "OK", 20).Contains("OK");
                if (res)
                {
                    m_sp.Write("at+cmgs=\"" + destination + "\"\r\n"); // sms destination
                    res = waitForString(m_sp, ">", 20).Contains(">");
                    if (res)
                    {
                        m_sp.Write(text); // sms text
                        byte[] dataArray2 = { 26 };   // CTRL+Z
                        m_sp.Write(dataArray2, 0, 1); // end of sms
                        // The modem answers "+CMGS:" once the message is accepted; this wait
                        // allows 30 units instead of 20.
                        res = waitForString(m_sp, "+CMGS:", 30).Contains("+CMGS:");
                    }
                }
                m_sp.Write(dataArray, 0, 1); // escape incase command bufer is open
            }
            catch
            {
                // Closing drops the port so that the next call reopens it from scratch.
                closeSerialPortAsync();
                res = false;
            }
            return res;
        }

        public string getHardwareInfo()
        {
            string res = null;

            try
            {
                openSerialPortIfClosed();

                byte[] dataArray = { 27 };   // ESC
                m_sp.Write(dataArray, 0, 1); // escape in case command bufer is open

                m_sp.Write("ATI\r\n"); //  request hardware revision
                // Returns everything read up to and including "OK", or empty on timeout or ERROR;
                // it stays null only if an exception was thrown.
                res = waitForString(m_sp, "OK", 15);

                m_sp.Write(dataArray, 0, 1); // escape in case command bufer is open
            }
            catch
            {
                closeSerialPortAsync();
            }

            return res;
        }

        // Helper functions
        public void openSerialPortIfClosed()
        {
            if ((m_sp == null) || (m_sp.IsOpen == false))
            {
                m_sp = new SerialPort();
                m_sp.PortName = m_PortName;
                m_sp.BaudRate = 115200;
                m_sp.Handshake = Handshake.None;

                // ReadTimeout is set after Open. waitForString divides by it, so it must stay
                // nonzero.
                m_sp.Open();
                m_sp.ReadTimeout = 100;
                Thread.Sleep(1000);
            }
        }

        public void closeSerialPortAsync()
        {
            if ((m_sp != null) && (m_sp.IsOpen == true))
            {
                // Close runs on its own thread so the caller does not wait for it to return; m_sp
                // keeps the closing port until the next open replaces it.
                ThreadStart threadfunc = delegate()
                {
                    m_sp.Close();
                };
                Thread threadClosePort = new Thread(threadfunc);
                threadClosePort.Start();
            }
        }

        public string waitForString(SerialPort a_SerialPort, string a_String, int a_Timeout)
        {
            int timeoutCounter = 0;
            string accumulatedInput = null;
            // With the 100 ms ReadTimeout this is 10, so a_Timeout = 20 allows 200 counts. A count
            // is added for each ReadChar that times out and for every tenth character received, so
            // 20 means about 20 seconds of silence.
            int maxTimeoutCounter = 1000 / a_SerialPort.ReadTimeout;

            MtConsole.WriteLine("Waiting for string: " + a_String + ", with timeout: " + a_Timeout.ToString());
            do{
                try
                {
                    accumulatedInput = accumulatedInput + (char)a_SerialPort.ReadChar();
                    if (accumulatedInput.Contains(a_String))
                    {
                        return accumulatedInput;
                    }
                    else if (accumulatedInput.Contains("ERROR"))
                    {
                        MtConsole.WriteLine("AT command returned failure");
                        return string.Empty;
                    }
                    // Adds a 10 ms pause after each received character.
                    Thread.Sleep(a_SerialPort.ReadTimeout / 10);
                    if (accumulatedInput.Length % 10 == 0)
                    {
                        ++timeoutCounter;
                    }
                }
                catch
                {
                    ++timeoutCounter;
                }
            }
            while (timeoutCounter < maxTimeoutCounter * a_Timeout);
            MtConsole.WriteLine("AT command timeout");
            return string.Empty;
        }
        public override void close()
        {
            closeSerialPortAsync();
        }

        private static string[] GetUSBCOMDevices()
        {
            List<string> allDevices = new List<string>();

            // Gets the containers list of connected devices.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
            // Entries without a Name throw on ToString and are skipped by the empty catch.
            foreach (ManagementObject p in searcher.Get())
            {
                try
                {
                    string device_name = p["Name"].ToString();

                    if (device_name.Contains("(COM"))
                        allDevices.Add(device_name);
                }
                catch
                {
                }
            }

            return allDevices.ToArray();
        }

        private string getPortName(string a_FriendName)
        {
            string[] availablePorts = SerialPort.GetPortNames();
            string[] devicesPortNames = GetUSBCOMDevices();
            foreach (string n in devicesPortNames)
            {
                // Returns the port of the first device whose name contains both a_FriendName and
                // some available port in parentheses.
                if (n.Contains(a_FriendName))
                {
                    foreach (string s in availablePorts)
                    {
                        if (n.Contains("(" + s + ")"))
                        {
                            return s;
                        }
                    }
                }
            }

            return null;
        }
    }
}

/*
 * Sends SMS through a GSM stick opened as a GenericGsmStick on the port named "Sierra Wireless AT
 * Command Port". The constructor accepts the stick only if its hardware info can be read and does
 * not contain "K2_0". Otherwise it shows an error and leaves m_GsmStick null, after which sendSms
 * returns false. close releases the stick and clears the field.
 */
using System;
using System.Runtime.InteropServices;

namespace ProgrammingTool
{
    public class SierraWirelessGsmStick : GsmStick
    {
        [DllImport("SierraWireless.dll")]
        private static extern Int64 sierraWireless_Open();

        [DllImport("SierraWireless.dll")]
        private static extern bool sierraWireless_SendSms(Int64 modem, char[] text, char[] phoneNumber);

        [DllImport("SierraWireless.dll")]
        private static extern int sierraWireless_Close(Int64 modem);

        // Normal constructor
        public SierraWirelessGsmStick()
        {
            bool gsmStickAvailable = false;
            // Any exception while opening or querying the stick counts as unavailable.
            try
            {
                if (null == m_GsmStick)
                {
                    m_GsmStick = new GenericGsmStick("Sierra Wireless AT Command Port");
                    string hardwareInfo = m_GsmStick.getHardwareInfo();
                    if (!hardwareInfo.Contains("K2_0"))
                    {
                        gsmStickAvailable = true;
                    }
                }
            }
            catch
            {
            }

            if (!gsmStickAvailable)
            {
                PtMessageBox.Show(Strings.Get("Miscellaneous", "MissingGsmStickOrIncompatibleFirmwareVersion"), string.Empty, enumMessageIcon.Error, enumMessageButton.OK);
                m_GsmStick = null;
            }
        }

        // Send SMS
        public override bool sendSms(string a_Destination, string a_Text)
        {
            bool success = false;
            
          
            char[] text = a_Text.ToCharArray();
            char[] number = a_Destination.ToCharArray();

            // With no stick, the call throws and is caught, so false is returned. Null arguments
            // throw before the try.
            try
            {
                success = m_GsmStick.sendSms(a_Destination, a_Text);
            }
            catch
            {
                MtConsole.WriteLine("Sending SMS went wrong");
            }

            return success;
        }

        // Close the modem if open
        public override void close()
        {
            if (null != m_GsmStick)
            {
                m_GsmStick.close();
                m_GsmStick = null;
            }
        }
        
        private GenericGsmStick m_GsmStick;       
    }
}

/*
 * Turns a configured stick type name into a GsmStick subclass instance, while the base class
 * supplies do-nothing defaults for sending SMS and closing that subclasses override.
 */
using System;

using System.Windows.Forms;

namespace ProgrammingTool
{
    public class GsmStick
    {
        //Needs to corrispond with the stick specific classes
        public static string[] gsmStickTypeString = new string[]{
            "Sierra Wireless",
            "Vodafone Huawei",
            "Generic"};

        public static GsmStick createGsmStick(string stickType, string stickName)
        {
            // Matching ignores case. A name not in gsmStickTypeString leaves -1, matches no case
            // and returns null, and a null stickType throws on ToUpper.
            int gsmStickTypeId = -1;
            for (int i = 0; i < gsmStickTypeString.Length; i++)
            {
                if (gsmStickTypeString[i].ToUpper() == stickType.ToUpper())
                {
                    gsmStickTypeId = i;
                    break;
                }
            }

            GsmStick result = null;
            switch (gsmStickTypeId)
            {
                // Case numbers are indexes into gsmStickTypeString, so reordering that array
                // changes which class each name builds. Entry 1 passes a fixed port name, and
                // entry 2 passes the caller's stickName.
                case 0: result = new SierraWirelessGsmStick(); break;
                case 1: result = new GenericGsmStick("Vodafone Mobile Broadband Secondary Port Modem (Huawei)"); break;
                case 2: result = new GenericGsmStick(stickName); break;
            }

            return result;
        }

        /// <summary>
        /// The base returns false, meaning no message was sent.
        /// </summary>
        public virtual bool sendSms(string a_Destination, string a_Text) { return false; }

        public virtual void close() { }
    }
}

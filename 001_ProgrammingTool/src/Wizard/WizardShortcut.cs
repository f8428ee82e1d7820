/*
 * Pairs a set of keys with a wizard step; isActive reports whether all those keys are held down at
 * this moment, as read through user32 GetKeyState.
 */
using System.Windows.Forms;

namespace Wizard
{
    public class WizardShortcut
    {
        private WizardStep m_TargetStep;
        private Keys[] m_RequieredKeys;

        public WizardShortcut(Keys[] requieredKeys, WizardStep targetStep)
        {
            m_RequieredKeys = requieredKeys;
            m_TargetStep = targetStep;
        }

        //keypress detection
        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern short GetKeyState(int vKey);

        private bool isKeyPressed(Keys key)
        {
            short result = GetKeyState((int)key);
            byte[] bits = System.BitConverter.GetBytes(result);

            // Logs every key check to the console with the time.
            System.Console.WriteLine("{0:T}: GetKeyState: key=" + key.ToString() + " , keyState=0x" + result.ToString("X") + " , bits[0] = " + bits[0].ToString("X") + " , bits[1] = " + bits[1].ToString("X"), System.DateTime.Now);

            // GetKeyState sets the high-order bit while the key is down, and on a little-endian
            // machine bits[1] is the high byte. So 0xFF80 reads as pressed, while 0x0001 (toggled
            // only) does not.
            bool isPressed = (bits[1] != 0x00);
            return (isPressed);
        }

        public WizardStep TargetStep
        {
            get { return m_TargetStep; }
        }

        // Function to be called every timer expiration
        public bool isActive()
        {
            // A null key list is never active, while an empty list is always active, since the
            // loop finds no unpressed key.
            if (m_RequieredKeys == null)
            {
                return false;
            }

            bool res = true;

            foreach (Keys k in m_RequieredKeys) // all the keys need to be pressed, not just one of them
            {
                if (!isKeyPressed(k))
                {
                    res = false;
                    break;
                }
            }
            
            return res;
        }
    }
}

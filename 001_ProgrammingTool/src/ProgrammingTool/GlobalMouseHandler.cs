/*
 * Application-wide message filter that raises TheMouseMoved on WM_MOUSEMOVE and TheMouseLeaved on
 * WM_MOUSELEAVE for any window of the thread, before the message reaches its control.
 */
using System.Windows.Forms;

namespace ProgrammingTool
{
    //This class will handle the mouse-events globally
    public class GlobalMouseHandler : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_MOUSELEAVE = 0x02A3;

        public delegate void MouseMovedEvent();
        public event MouseMovedEvent TheMouseMoved;
        public delegate void MouseLeavedEvent();
        public event MouseLeavedEvent TheMouseLeaved;


        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_MOUSEMOVE:
                    if (TheMouseMoved != null) TheMouseMoved();
                    break;
                case WM_MOUSELEAVE:
                    if (TheMouseLeaved != null) TheMouseLeaved();
                    break;
            }
            // Returning false lets every message continue on to its control.
            return false;
        }

    }
}

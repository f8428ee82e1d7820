using System;

namespace ProgrammingTool
{
    /// <summary>
    /// The audit log: while turned on, each entry is a timed line with the customer name on the
    /// console log, which OutToFile redirects to ProgrammingToolLog.txt.
    /// </summary>
    public static class PtLog
    {
        private static bool m_On;

        public static void TurnOn()
        {
            m_On = true;
        }

        public static void TurnOff()
        {
            m_On = false;
        }

        public static void WriteLine(string customerName, string text)
        {
            if (m_On)
                Console.WriteLine("{0:T}: [{1}] {2}", DateTime.Now, customerName, text);
        }
    }
}

using System;

#region namespace
namespace ProgrammingTool
{
#endregion

    public static class MtConsole
    {
        public static void WriteLine(string value)
        {
            // The value is appended to the format string, so braces in it are read as format
            // items.
            Console.WriteLine("{0:T}: " + value, DateTime.Now);
        }
    }
}

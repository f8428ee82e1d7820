using System;

#region namespace
namespace ProgrammingTool
{
#endregion

    public static class MtConsole
    {
        public static void WriteLine(string value)
        {
            // The value is passed as a format argument, so braces in it are written as they
            // are.
            Console.WriteLine("{0:T}: {1}", DateTime.Now, value);
        }
    }
}

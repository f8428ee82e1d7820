/*
 * Sends Console output to an existing file by appending a timestamped separator and switching
 * Console.Out to an auto-flushing writer; Dispose restores the earlier writer.
 */
using System;
using System.IO;

#region namespace
namespace ProgrammingTool
{
#endregion

    public class OutToFile : IDisposable
    {
        StreamWriter fileOutput; 
        TextWriter oldOutput;

        public OutToFile(string outFileName)
        {
            try
            {
                oldOutput = Console.Out;
                // FileMode.Open throws if the file does not exist, and the empty catch then leaves
                // Console output unchanged.
                fileOutput = new StreamWriter(new FileStream(outFileName, FileMode.Open));
                fileOutput.Close();

                fileOutput = new StreamWriter(new FileStream(outFileName, FileMode.Append));
                fileOutput.AutoFlush = true;

                fileOutput.WriteLine("================ {0:s} ================", DateTime.Now);

                Console.SetOut(fileOutput);
            }
            catch { }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // oldOutput is set before anything can throw, so the earlier writer is restored even
            // if the file could not be opened.
            Console.SetOut(oldOutput);
            if (fileOutput != null)
                fileOutput.Close();
        }

        #endregion
    }
}

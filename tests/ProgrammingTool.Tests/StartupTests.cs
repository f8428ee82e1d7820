using System.IO;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics (Strings, SystemType, Charsets) and in files beside the
// host exe (users.bin, config.xml, Texts), so test classes must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProgrammingTool.Tests
{
    public class StartupTests
    {
        static readonly string ExeDir = Path.GetDirectoryName(Application.ExecutablePath);

        [Fact]
        public void LanguageFileOfAnotherMajorVersionFallsBackToBuiltInStrings()
        {
            string file = Path.Combine(ExeDir, "Texts", "oldversion.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file,
                "<Strings version=\"0.1\"><Miscellaneous><Cancel>old</Cancel></Miscellaneous></Strings>");

            // SetLanguage warns with a message box; close it once it is open.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate { foreach (Form f in Application.OpenForms) if (!f.InvokeRequired) { f.Close(); break; } };
            closer.Start();

            AppConfig conf = new AppConfig();   // as Program.Main
            conf.Load();
            conf.ActiveLanguage = Strings.SetLanguage("oldversion");
            closer.Dispose();
            File.Delete(file);

            Assert.Equal("english", conf.ActiveLanguage);
            Assert.NotEqual("old", Strings.Get("Miscellaneous", "Cancel"));
        }
    }
}

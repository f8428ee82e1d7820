/*
 * Starts the application. It turns on logging, loads the app configuration and applies its
 * language. It then shows the password dialog and opens the main form only if the dialog returns
 * OK, passing on the permission level it collected.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices;
using ProgrammingTool;

namespace ProgrammingTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            OutToFile Out = new OutToFile("ProgrammingToolLog.txt");
            PtLog.TurnOn();
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

            MtConsole.WriteLine("Setting language");

            AppConfig Conf = new AppConfig();
            Conf.Load();

            if (Conf.ActiveLanguage.Equals(string.Empty))
                Conf.ActiveLanguage = "english";

            // SetLanguage returns the language actually loaded, which falls back to "english" when
            // the requested file cannot be used. Saving stores that value back into the
            // configuration.
            Conf.ActiveLanguage = Strings.SetLanguage(Conf.ActiveLanguage);
            Conf.Save();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MtConsole.WriteLine("Running password screen");
            frmPasswordScreen passwordScreen = new frmPasswordScreen();
            DialogResult res = System.Windows.Forms.DialogResult.Cancel;
            res = passwordScreen.ShowDialog();

            if (res == DialogResult.OK)
            {
                // The main form runs under the en-US culture, whatever the machine's setting.
                Application.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Application.Run(new ProgrammingTool.frmMain(passwordScreen.PermissionLevel));
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Writes a last log line before logging is turned off.
        /// </summary>
        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            PtLog.WriteLine(string.Empty, "Programming Tool was closed");
            PtLog.TurnOff();
        }
    }
}

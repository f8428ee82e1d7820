/*
 * Drives the programming tool's manager against a separate panel process, run under Mono from
 * Panel.exe, over a loopback remote link and, for root only, over a mounted local drive.
 * ProgramFolder is built once for the class: it writes the tool's config and plug-ins and picks
 * the port. Each test starts a Panel listening on that port in its own temp folder and runs its
 * steps inside WithManager. It then checks both the manager's state and the panel's eventlog.txt.
 * Steps that make the program show a message box need CloseMessageBox, because the link's thread
 * waits in that box. All tests share one port, so each must end disconnected.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VersionPlugIn;
using Xunit;

namespace ProgrammingTool.Tests
{
    /// <summary>
    /// The program keeps config.xml and VersionsPlugins\ beside Application.ExecutablePath, which
    /// under the test runner is the test host. This puts the settings for an unattended run (no
    /// wizards, no SMS, a free GPRS port) and the plug-ins there, as an installation would, and
    /// removes them again.
    /// </summary>
    public sealed class ProgramFolder : IDisposable
    {
        /// <summary>
        /// Loopback port that the tool listens on for remote links and that every Panel connects
        /// to; it is picked once, so all tests in this class share it.
        /// </summary>
        public readonly int Port;
        private readonly string m_Config, m_PlugIns;
        /// <summary>
        /// Bytes of a config.xml that existed before the fixture, or null if there was none, so
        /// Dispose can restore that exact file or delete the one it made.
        /// </summary>
        private readonly byte[] m_OldConfig;

        public ProgramFolder()
        {
            string exeDir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            m_Config = Path.Combine(exeDir, "config.xml");
            m_PlugIns = Path.Combine(exeDir, "VersionsPlugins");
            // Read before Save below overwrites the file.
            m_OldConfig = File.Exists(m_Config) ? File.ReadAllBytes(m_Config) : null;
            Directory.CreateDirectory(m_PlugIns);
            // Copied from the test output folder; true overwrites copies left by an earlier run.
            foreach (string dll in new[] { "V10000.dll", "V10003.dll", "V10008.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll), Path.Combine(m_PlugIns, dll), true);

            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so the program can bind the same number itself.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            // Loading first keeps any other settings already in config.xml and changes only the
            // three needed for an unattended run.
            AppConfig config = new AppConfig();
            config.Load();
            config.ShowConnectionWizards = false;
            config.SendConnectionSms = false;
            config.ConnectionPort = Port;
            config.Save();
            Strings.SetLanguage(string.Empty);
        }

        public void Dispose()
        {
            // The recursive delete removes the copied plug-ins along with the folder.
            Directory.Delete(m_PlugIns, true);
            if (m_OldConfig != null)
                File.WriteAllBytes(m_Config, m_OldConfig);
            else
                File.Delete(m_Config);
        }
    }

    /// <summary>The stand-in panel (stubs/Panel), started as the README says.</summary>
    sealed class Panel : IDisposable
    {
        /// <summary>
        /// A fresh GUID-named folder for each panel, so a test never sees another panel's files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_Process;

        public Panel(string config, int port, string code = "1234", string versionTxt = null)
        {
            // Seeds the folder with the given CONFIG number and access code before the panel
            // starts; Run fails the test if this step fails.
            Run(Folder + " --config " + config + " --code " + code + " --local");
            // A custom version.txt replaces the one just seeded, so a test can present a panel
            // that no plug-in accepts.
            if (versionTxt != null)
                File.WriteAllText(Path.Combine(Folder, "system", "version.txt"), versionTxt);
            // The long-running panel, pointed at the same folder and at the fixture's port.
            m_Process = Process.Start(new ProcessStartInfo("mono", Exe + " " + Folder + " --port " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read and dropped so the panel never stalls on a full stdout pipe.
            m_Process.OutputDataReceived += (s, e) => { };
            m_Process.BeginOutputReadLine();
        }

        static string Exe => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Panel.exe");

        /// <summary>
        /// Runs Panel.exe once to completion, failing the test if it takes over 30 s or exits
        /// non-zero.
        /// </summary>
        public static void Run(string arguments)
        {
            using (Process seed = Process.Start(new ProcessStartInfo("mono", Exe + " " + arguments) { UseShellExecute = false }))
                Assert.True(seed.WaitForExit(30000) && seed.ExitCode == 0);
        }

        /// <summary>
        /// Read fresh on every access, so asserts see the entries written up to that moment.
        /// </summary>
        public string Log => File.ReadAllText(Path.Combine(Folder, "system", "eventlog.txt"));

        public void Dispose()
        {
            // Kill is called only on a live process, and WaitForExit makes sure the process has
            // ended before its folder is deleted.
            if (!m_Process.HasExited)
                m_Process.Kill();
            m_Process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// xUnit gives every test in this class the same ProgramFolder, created before the first test
    /// and disposed after the last.
    /// </summary>
    public class PanelLinkTests : IClassFixture<ProgramFolder>
    {
        private readonly ProgramFolder m_Folder;

        public PanelLinkTests(ProgramFolder folder)
        {
            m_Folder = folder;
        }

        /// <summary>
        /// Every event the manager raises gets a handler that does nothing, since no form listens
        /// in these tests.
        /// </summary>
        static ProgrammingToolManager NewManager()
        {
            ProgrammingToolManager ptm = new ProgrammingToolManager();
            ptm.OnConnectionStateChanged += () => { };
            ptm.OnRefreshStarted += () => { };
            ptm.OnRefreshFinished += () => { };
            ptm.OnArmingStateChanged += () => { };
            ptm.OnSystemStatusChange += () => { };
            ptm.OnRemoteTimeLeft += t => { };
            return ptm;
        }

        /// <summary>
        /// Polls every 200 ms until the deadline, then checks once more so a condition met right at
        /// the end still counts; with 15 s that is about 75 checks.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition, int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
                if (condition())
                    return true;
            return condition();
        }

        /// <summary>
        /// The phone number only fills the argument; the helper returns once the manager reports a
        /// remote connection and fails after 15 s.
        /// </summary>
        static void ConnectRemote(ProgrammingToolManager ptm, string code)
        {
            ptm.ConnectRemote(code, "0500000000");
            Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.RemoteConnection, 15));
        }

        /// <summary>Waits for the program's message box with a_Text and closes it on the thread that shows it (the link's).</summary>
        static void CloseMessageBox(string a_Text)
        {
            // The message box's form type and its non-public text field are found by reflection,
            // so a box can be told apart by its message.
            FieldInfo text = typeof(MessageBox).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm").GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Form box = null;
            // Polls the open forms until one of that type carries exactly a_Text; box is assigned
            // inside the lambda.
            Assert.True(WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => text.DeclaringType.IsInstanceOfType(f) && a_Text.Equals(text.GetValue(f)))) != null, 15));
            // Invoke runs Close on the form's own thread; closing it from the test thread would be
            // a cross-thread call.
            box.Invoke(new MethodInvoker(box.Close));
        }

        /// <summary>Runs a job on a new manager and always ends its connection, so the port is free for the next test.</summary>
        static void WithManager(Action<ProgrammingToolManager> job)
        {
            ProgrammingToolManager ptm = NewManager();
            try
            {
                job(ptm);
            }
            finally
            {
                // Disconnect is skipped when the manager is already disconnected, as after tests
                // that end the link themselves.
                if (ptm.SystemConnectionStatus != ProgrammingToolManager.ConnectionStatus.Disconnected)
                    ptm.Disconnect();
            }
        }

        [Fact]
        public void RemoteConnectFindsThePlugInOfThePanelAndDisconnects()
        {
            // A CONFIG 103 panel, so the manager must pick V10003 out of the three copied
            // plug-ins.
            using (Panel panel = new Panel("103", m_Folder.Port))
                WithManager(ptm =>
                {
                    ConnectRemote(ptm, "1234");
                    Assert.Equal("V10003", ptm.GetVersionPlugIn().GetType().Assembly.GetName().Name);

                    ptm.Disconnect();
                    Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected, 15));
                    // The panel's own log shows that it saw the link closed, not just that the
                    // manager changed state.
                    Assert.Contains("Remote access closed", panel.Log);
                });
        }

        [Fact]
        public void WrongAccessCodeIsRefusedReportedAndEndsDisconnected()
        {
            using (Panel panel = new Panel("108", m_Folder.Port))
                WithManager(ptm =>
                {
                    // The panel is seeded with code 1234, so 9999 is refused; the ConnectRemote
                    // helper is not used here because it waits for a connection.
                    ptm.ConnectRemote("9999", "0500000000");
                    // The refusal is shown in a box, which must be closed before the manager goes
                    // on to disconnect.
                    CloseMessageBox(Strings.Get("RemoteConnectionManager", "Authorization_failed_check_access_code"));
                    Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected, 15));
                    Assert.Contains("Remote access refused: wrong access code", panel.Log);
                });
        }

        [Fact]
        public void TimeAndDateSetShowsTheTimeThatWasSet()
        {
            using (Panel panel = new Panel("108", m_Folder.Port))
                WithManager(ptm =>
                {
                    ConnectRemote(ptm, "1234");
                    // Reads the panel's status before the page is created from the manager.
                    ptm.refreshSystemStatus();
                    frmTimeDate page = new frmTimeDate(ptm);
                    DateTime set = new DateTime(2024, 3, 9, 14, 5, 7);
                    OfflineJobsTests.Get<DateTimePicker>(page, "dtpTime").Value = set;
                    OfflineJobsTests.Get<MonthCalendar>(page, "dtpDate").SelectionRange = new SelectionRange(set, set);

                    // The button's private click handler is called directly, with no sender, as a
                    // click would call it.
                    typeof(frmTimeDate).GetMethod("btnSetPcTime_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });

                    // Read after the handler returns, so this is what the page shows after
                    // setting.
                    DateTime shown = OfflineJobsTests.Get<DateTimePicker>(page, "dtpTime").Value;
                    Assert.Equal(set.Date, OfflineJobsTests.Get<MonthCalendar>(page, "dtpDate").SelectionStart);
                    // Only hour and minute are compared: the 14:05:07 that was set must show as
                    // 14:05, whatever the seconds.
                    Assert.Equal(new TimeSpan(14, 5, 0), new TimeSpan(shown.Hour, shown.Minute, 0));
                    Assert.Contains("Time and date set", panel.Log);
                });
        }

        [Fact]
        public void PanelThatNoPlugInAcceptsIsNotCompatible()
        {
            // CONFIG:999 matches none of V10000, V10003 or V10008.
            using (new Panel("108", m_Folder.Port, versionTxt: "AlarmView: panel\r\nCSV:02.08.42.00\r\nCONFIG:999\r\n"))
                WithManager(ptm =>
                {
                    // The link still comes up; only the plug-in is missing.
                    ConnectRemote(ptm, "1234");
                    Assert.Null(ptm.GetVersionPlugIn());
                });
        }

        [Fact]
        public void StatusActionsTimeOptionsAndEventLogReachThePanel()
        {
            using (Panel panel = new Panel("108", m_Folder.Port))
                WithManager(ptm =>
                {
                    ConnectRemote(ptm, "1234");
                    ptm.refreshSystemStatus();
                    Assert.Equal(TSystemArmingState.Disarmed, ptm.systemArmingState);

                    // Each arming state is written and then read back through a fresh status
                    // refresh.
                    foreach (TSystemArmingState state in new[] { TSystemArmingState.ArmAway, TSystemArmingState.ArmHome, TSystemArmingState.ArmPartial })
                    {
                        ptm.systemArmingState = state;
                        ptm.refreshSystemStatus();
                        Assert.Equal(state, ptm.systemArmingState);
                    }

                    // 0x5 sets bits 0 and 2; the panel logs it as eight hex digits, 00000005,
                    // which is checked below.
                    ptm.systemZoneBypass = 0x5;
                    ptm.setSystemZoneBypass();
                    ptm.systemStopSiren();
                    ptm.systemStopCommunication();
                    ptm.setSystemDateTime(new DateTime(2024, 3, 9, 14, 5, 7), TTimeFormat._24H, TDateFormat.MM_DD);
                    // 32-bit sets with option 1 and users 0 and 3 on; the read-back also checks
                    // that some neighbouring bits stayed off.
                    BitArray options = new BitArray(32), users = new BitArray(32);
                    options[1] = true;
                    users[0] = users[3] = true;
                    Assert.True(ptm.setGlobalOptions(options, users));

                    // One refresh after all the writes reads back the bypass and the date-time
                    // fields.
                    ptm.refreshSystemStatus();
                    Assert.Equal(0x5u, ptm.systemZoneBypass);
                    Assert.Equal("2024", ptm.readGeneralValue("DateTime_Year"));
                    Assert.Equal("14", ptm.readGeneralValue("DateTime_Hour"));
                    BitArray readOptions = null, readUsers = null;
                    ptm.getGlobalOptions(ref readOptions, ref readUsers);
                    Assert.True(readOptions[1] && !readOptions[0] && readUsers[0] && readUsers[3] && !readUsers[1]);

                    string logFile = Path.Combine(panel.Folder, "log.txt");
                    // Downloads the panel's log into a file inside the panel's folder, which
                    // Panel.Dispose deletes.
                    ptm.systemReadLogFile(logFile);
                    string log = File.ReadAllText(logFile);
                    foreach (string text in new[] { "Armed away", "Armed home", "Armed partial", "Zone bypass set to 00000005", "Siren stopped", "Communication stopped", "Time and date set" })
                        Assert.Contains(text, log);

                    // After clearing, a new read must not create the file at all.
                    ptm.systemClearLog();
                    File.Delete(logFile);
                    ptm.systemReadLogFile(logFile);
                    Assert.False(File.Exists(logFile));

                    // Last: a CONFIG 108 panel ends the link after a disarm, as V10008's isDisconnectAfterDisarm says.
                    ptm.systemArmingState = TSystemArmingState.Disarmed;
                    // The arming state reads back as disarmed even though the panel drops the
                    // link.
                    Assert.Equal(TSystemArmingState.Disarmed, ptm.systemArmingState);
                    // The dropped link is reported in a box, which must be closed before the
                    // manager reaches Disconnected.
                    CloseMessageBox(Strings.Get("RemoteConnectionThread", "Lost_Connection_Disconnecting"));
                    Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected, 15));
                    Assert.Contains("Disarmed", panel.Log);
                });
        }

        [Theory]
        [InlineData("100")]     // V10000 writes both files directly; the panel restarts and ends the link
        [InlineData("108")]     // V10008 writes in a programming session and commits; the program ends the link
        public void ConfigurationWrittenWithReconnectIsReadBackAfterThePanelReconnects(string config)
        {
            using (Panel panel = new Panel(config, m_Folder.Port))
                WithManager(ptm =>
                {
                    ConnectRemote(ptm, "1234");
                    IVersionPlugIn plugIn = ptm.GetVersionPlugIn();
                    // A full read first, so the later write sends a complete data set; 30 is the
                    // entry delay the panel was seeded with.
                    Assert.True(plugIn.readProgrammingData(ptm.ProgrammingDataSet));
                    Assert.Equal("30", ptm.readGeneralValue("SysOptionsEntryDelay"));

                    ptm.writeGeneralData("SysOptionsEntryDelay", "45");
                    // The second argument, true, asks for the write that ends with a reconnect,
                    // after which the link drops.
                    Assert.True(plugIn.writeProgrammingData(ptm.ProgrammingDataSet, true));
                    // Only the CONFIG 100 panel drops the link from its side, which the program
                    // reports in a box; for 108 the program ends the link without one.
                    if (config == "100")
                        CloseMessageBox(Strings.Get("RemoteConnectionThread", "Lost_Connection_Disconnecting"));
                    Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected, 15));

                    // The program relistens 20 s later (not waited for here); the panel reconnects by itself.
                    ptm.ConnectRemote(string.Empty, "Reconnection");
                    Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.RemoteConnection, 15));
                    // Overwriting the local value first makes sure the 45 checked next came from
                    // the panel and was not left over in the data set.
                    ptm.writeGeneralData("SysOptionsEntryDelay", "0");
                    Assert.True(ptm.GetVersionPlugIn().readProgrammingData(ptm.ProgrammingDataSet));
                    Assert.Equal("45", ptm.readGeneralValue("SysOptionsEntryDelay"));
                    // The panel's log tells which write path ran.
                    Assert.Contains(config == "100" ? "pswds.xml written, restarting" : "Programming committed", panel.Log);
                });
        }

        [Fact]
        public void LocalPanelOnASmallMountIsFoundReadWrittenAndLostWhenUnplugged()
        {
            // Returns early, so without root the test passes without running.
            if (Environment.UserName != "root")
                return; // skipped: mounting the panel's tmpfs drive needs root
            // A unique empty directory to mount the panel's drive on.
            string mount = Path.Combine(Path.GetTempPath(), "panel-mount-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mount);
            try
            {
                WithManager(ptm =>
                {
                    // Local first, then the panel is plugged in (the drive search runs every 3 s).
                    ptm.ConnectLocal();
                    // A 1 MB tmpfs serves as the small panel drive; for tmpfs, /dev/testpanel is
                    // only a source name.
                    Assert.True(Exec("mount", "-t tmpfs -o size=1m /dev/testpanel " + mount));
                    // Seeds the mounted drive as a CONFIG 103 panel while the manager is already
                    // searching.
                    Panel.Run(mount + " --config 103 --local");
                    Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.LocalConnection, 10));
                    IVersionPlugIn plugIn = ptm.GetVersionPlugIn();
                    Assert.Equal("V10003", plugIn.GetType().Assembly.GetName().Name);
                    Assert.True(plugIn.readProgrammingData(ptm.ProgrammingDataSet));
                    ptm.writeGeneralData("SysOptionsExitDelay", "75");
                    // false asks for a plain write with no reconnect, so the link stays up while
                    // the written file is checked.
                    Assert.True(plugIn.writeProgrammingData(ptm.ProgrammingDataSet, false));
                    Assert.Contains("<ExitDelay>75</ExitDelay>", File.ReadAllText(Path.Combine(mount, "system", "config.xml")));

                    // -l detaches the mount even if files on it are still open.
                    Assert.True(Exec("umount", "-l " + mount)); // unplugging the cable
                    Assert.True(WaitFor(() => ptm.SystemConnectionStatus == ProgrammingToolManager.ConnectionStatus.Disconnected, 10));
                });
            }
            finally
            {
                // Runs again in case the test failed before unmounting; its result is ignored,
                // since the drive may already be gone.
                Exec("umount", "-l " + mount);
                Directory.Delete(mount, true);
            }
        }

        /// <summary>
        /// Waits for the command to finish and returns true only for exit code 0.
        /// </summary>
        internal static bool Exec(string file, string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardError = true }))
            {
                p.WaitForExit();
                return p.ExitCode == 0;
            }
        }
    }
}

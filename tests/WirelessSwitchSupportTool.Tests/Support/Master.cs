/*
 * Sets up, once per process, a work folder that is also the current folder, a DATA folder and
 * registry values for Mono to serve to the program. For each test it starts socat, which links a
 * pseudo-terminal at WorkDir/COM3 to the MasterSwitch program running under mono; MasterSwitch is
 * given events.txt, and Event appends lines to that file. The constructor waits until a
 * maintenance read over COM3 succeeds, then resets the program's statics and its data files so the
 * test starts like a new run. Dispose stops socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Forms;

namespace WirelessSwitchSupportTool.Tests.Support
{
    /// <summary>
    /// A fresh master switch stand-in for a test, on the pseudo-terminal COM3 of the work folder
    /// (the current folder), and the installer's registry values the program reads.
    /// </summary>
    public sealed class Master : IDisposable
    {
        /// <summary>
        /// Root is the nearest folder above the test binaries that holds "stubs"; the stub
        /// executable and the program's source folder are found from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// The process id in the name keeps test runs that overlap in time out of each other's
        /// folders.
        /// </summary>
        public static readonly string WorkDir = Path.Combine(Path.GetTempPath(), "wsst-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string DataDir = Path.Combine(WorkDir, "DATA");
        private static readonly string EventsFile = Path.Combine(WorkDir, "events.txt");
        private Process socat;

        static Master()
        {
            Directory.CreateDirectory(DataDir);
            // The program's registry key is read from a private static of ThemaEnvironment, so the
            // values written below land where the program looks for them.
            string key = (string)typeof(ThemaEnvironment).GetField("RegistryDefaultPath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            string registry = Path.Combine(WorkDir, "registry");
            // The hive part up to the first backslash is dropped and the rest becomes a lowercase
            // path; for example "HKEY_LOCAL_MACHINE\SOFTWARE\Foo" gives
            // registry/LocalMachine/software/foo.
            string keyDir = Path.Combine(registry, "LocalMachine", key.Substring(key.IndexOf('\\') + 1).Replace('\\', '/').ToLowerInvariant());
            Directory.CreateDirectory(keyDir);
            File.WriteAllText(Path.Combine(keyDir, "values.xml"),
                "<values><value name=\"Language\" type=\"string\">ja</value>" +
                "<value name=\"InstalledPath\" type=\"string\">" + Path.Combine(Root, "src", "WirelessSwitchSupportTool") + "</value>" +
                "<value name=\"ProjectPath\" type=\"string\">" + WorkDir + "</value></values>");
            // MONO_REGISTRY_PATH points Mono's registry at this folder; it is set in the static
            // constructor, so it is in place before any test starts the program.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Environment.CurrentDirectory = WorkDir;
        }

        public Master()
        {
            // events.txt is emptied so that events from an earlier test are not given to this
            // master.
            File.WriteAllText(EventsFile, string.Empty);
            // The old link, which may point at a Peer, is removed so that the COM3 seen below is
            // the one socat creates.
            File.Delete(Path.Combine(WorkDir, "COM3"));
            string exe = Path.Combine(Root, "stubs", "MasterSwitch", "bin", "Debug", "net48", "MasterSwitch.exe");
            this.socat = Process.Start(new ProcessStartInfo("socat",
                "PTY,link=" + Path.Combine(WorkDir, "COM3") + ",raw,echo=0 EXEC:\"mono " + exe + " " + EventsFile + "\"")
            { UseShellExecute = false });
            this.Port = new SerialPortInfo { Name = "COM3", DisplayName = "COM3" };
            // The loop makes up to 100 tries, 100 ms apart, which is about 10 s; it ends without
            // an error even if no read succeeds.
            for (int i = 0; i < 100 && this.Read().ReadMaintenanceData().NativeResult.ReadErrorType != SerialErrorCustom.Success; i++)
            {
                Thread.Sleep(100);
            }

            // The program's statics as at a new start
            BaseForm.SelectedPortInfo = null;
            UiThread.SetStatic(typeof(MainForm), "isInitialActivate", true);
            UiThread.SetStatic(typeof(SerialPortSelectorForm), "ApplicationInitFlag", true);
            UiThread.SetStatic(typeof(SettingSlaveDeviceForm), "MenuState", new[] { false, false, true });
            // Files left in DATA by an earlier test are removed.
            foreach (string file in Directory.GetFiles(DataDir))
            {
                File.Delete(file);
            }
        }

        public SerialPortInfo Port { get; }

        /// <summary>Something the master hears: press, noise or mode.</summary>
        public void Event(string line) => File.AppendAllText(EventsFile, line + "\n");

        /// <summary>A command that reads the master's registers without showing anything.</summary>
        public ReadCommand Read() => new ReadCommand(this.Port, false, false, null);

        public DeviceActionMode Mode() => this.Read().ReadMasterDeviceMonitorInfo().ActionMode;

        public void Dispose()
        {
            try
            {
                // Process.Kill throws InvalidOperationException when the process has already
                // exited, and that case is ignored.
                this.socat.Kill();
                this.socat.WaitForExit(5000);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The loop moves one folder up at a time, trimming a trailing separator first so that
            // GetDirectoryName returns the parent.
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }
    }
}

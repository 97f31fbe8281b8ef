using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Flex.Smoothlake.FlexLib;
using Microsoft.Win32;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace FlexUserMonitor.Tests
{
    // A stand-in radio from stubs/FlexRadio, run as a child process: the test types at its console and reads what it received.
    public class StandInRadio
    {
        /// <summary>
        /// Static, so it counts up across every test of the run: the first radio gets TCP port
        /// 46100, the next 46101, and so on. No two radios ever share a port, even when a killed
        /// one has not yet freed its own.
        /// </summary>
        private static int nextPort = 46100;
        public string Serial;
        private Process process;
        private List<string> output = new List<string>();

        public StandInRadio(string serial, string nickname)
        {
            Serial = serial;
            // Only serial, nickname and TCP port are passed. The child inherits the environment,
            // so it reads the discovery port 46099 from FLEXLIB_DISCOVERY_PORT set in StartTheRun.
            ProcessStartInfo info = new ProcessStartInfo("mono", "FlexRadio.exe --serial " + serial + " --nickname " + nickname + " --port " + nextPort++);
            info.WorkingDirectory = TestContext.CurrentContext.TestDirectory;
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            // Output lines arrive on another thread, so the list is locked here and in Count. The
            // null that marks the end of output is added as well but never matches a real line.
            process.OutputDataReceived += (sender, e) => { lock (output) { output.Add(e.Data); } };
            process.BeginOutputReadLine();
        }

        public void Type(string line)
        {
            process.StandardInput.WriteLine(line);
        }

        public int Count(string line)
        {
            lock (output)
            {
                // Counts exact matches only. A test can therefore assert that a command was
                // printed exactly once, or exactly twice after the same trigger came twice.
                return output.FindAll(l => l == line).Count;
            }
        }

        public void Stop()
        {
            // Kill runs only if the process is still alive. The dead radio stops announcing and
            // its TCP connection ends, which is how the tests make a radio go away.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }

    public class Harness
    {
        /// <summary>
        /// Absolute folder in which the tests expect the window's log and allowed-stations file.
        /// </summary>
        protected const string Folder = "/FENVALIN/FlexUserMonitor/";
        /// <summary>
        /// STN1 may transmit and has call W1AW; STN2 may not and has call K2XX. Connected brings
        /// them in as handles 11 and 22.
        /// </summary>
        protected const string Allowed = "STN1, xmit=yes, call=W1AW\nSTN2, xmit=no, call=K2XX\n";
        protected frmMain form;
        protected List<StandInRadio> radios = new List<StandInRadio>();
        protected string work;

        [OneTimeSetUp]
        public void StartTheRun()
        {
            // Invariant culture keeps the numbers shown on this thread, such as 13.80 V, the same
            // on every machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Environment.SetEnvironmentVariable("FLEXLIB_DISCOVERY_PORT", "46099");
            // Open Log and Open Sec File start stubs/notepad, which hands the file to $EDITOR; Connect and Reboot
            // start FlexUserMonitor.exe from the current folder: both write down what they were given.
            work = Path.Combine(Path.GetTempPath(), "FlexUserMonitor.Tests");
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
            Script("editor", "echo \"$1\" >> " + work + "/opened");
            Script("FlexUserMonitor.exe", "echo started >> " + work + "/restarted");
            Environment.SetEnvironmentVariable("EDITOR", work + "/editor");
        }

        private void Script(string name, string body)
        {
            // A two-line sh script. Waiting for chmod ensures the script is executable before any
            // test can start it.
            File.WriteAllText(Path.Combine(work, name), "#!/bin/sh\n" + body + "\n");
            Process.Start("chmod", "+x " + Path.Combine(work, name)).WaitForExit();
        }

        [SetUp]
        public void CleanSlate()
        {
            // With false, a missing key raises no error, so the first test of a clean machine
            // passes through too.
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\FENVALIN", false);
            Directory.CreateDirectory(Folder);
            File.Delete(Folder + "LogFile.txt");
            // Every test starts with the two stations of Allowed unless it rewrites the file
            // itself.
            File.WriteAllText(Folder + "AllowedStations.txt", Allowed);
            File.Delete(work + "/opened");
            File.Delete(work + "/restarted");
        }

        [TearDown]
        public void CloseAll()
        {
            // Some tests close the form themselves. Closing a form shown with Show disposes it,
            // hence the IsDisposed check.
            if (form != null && !form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
            foreach (StandInRadio radio in radios)
            {
                radio.Stop();
            }
            radios.Clear();
        }

        protected void Setting(string name, string value)
        {
            Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENVALIN\\FlexUserMonitor").SetValue(name, value);
        }

        protected string Setting(string name)
        {
            // Gives null for a missing value. It throws NullReferenceException if the key itself
            // is missing, because OpenSubKey then returns null.
            return (string)Registry.CurrentUser.OpenSubKey("SOFTWARE\\FENVALIN\\FlexUserMonitor").GetValue(name);
        }

        // The main window as Program runs it: Application.Run installs the same context before the window loads.
        // Each window stands for a new run of the program, so the last one's handlers go.
        protected void Open()
        {
            typeof(API).GetField("RadioAdded", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(API).GetField("RadioRemoved", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // API.Dispatch posts to this context when it has one. Radio events then run only while
            // this thread pumps messages, in DoEvents here or in WaitFor.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form = new frmMain();
            form.Show();
            Application.DoEvents();
        }

        protected StandInRadio Radio(string serial, string nickname)
        {
            StandInRadio radio = new StandInRadio(serial, nickname);
            radios.Add(radio);
            return radio;
        }

        // The window's own radio with stations 11 (STN1) and 22 (STN2) admitted.
        protected StandInRadio Connected(bool withStations)
        {
            StandInRadio radio = Radio("1234-5678-9012-3456", "Shack");
            Open();
            WaitFor(() => Text("lblSerial") == radio.Serial && Text("lblVersion") == "1.0.0.1");
            if (withStations)
            {
                // The console syntax is station HANDLE NAME PROGRAM. Waiting on lblProgram2 means
                // both stations were taken in order: STN1 in panel 1 and STN2 in panel 2.
                radio.Type("station 11 STN1 Prog1");
                radio.Type("station 22 STN2 Prog2");
                WaitFor(() => Text("lblProgram2") == "Prog2");
            }
            return radio;
        }

        protected T Find<T>(string name) where T : Control
        {
            // Searches the whole control tree. It throws IndexOutOfRangeException when no control
            // has the name, and InvalidCastException when the type differs.
            return (T)form.Controls.Find(name, true)[0];
        }

        protected string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        protected string Log()
        {
            // Gives empty when the log does not exist, so DoesNotContain assertions still hold
            // after SetUp deleted it.
            return File.Exists(Folder + "LogFile.txt") ? File.ReadAllText(Folder + "LogFile.txt") : "";
        }

        protected string Written(string name)
        {
            return File.Exists(work + "/" + name) ? File.ReadAllText(work + "/" + name) : "";
        }

        // What a user's mouse or keyboard would raise on a control.
        protected void Raise(string control, string method, EventArgs e)
        {
            // Calls Control's protected method by name, such as OnClick or OnKeyUp. That raises
            // the event just as the mouse or keyboard would.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(control), new object[] { e });
        }

        protected void WaitFor(Func<bool> condition, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 20 ms and pumps messages between polls, so posted radio events run. The
            // test fails after the given seconds, 10 by default.
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    Assert.Fail("timed out");
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}

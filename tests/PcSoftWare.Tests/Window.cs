/*
 * Wraps a shown Form1 so tests can find controls by name, click buttons and links, switch tabs and
 * pump messages until a batch ends. It also starts a StandIn meter as a mono process on a free
 * loopback port. Test parallelism is turned off for the assembly because tests share the fixed
 * /dev/ttyUSB0 link and the temp holidays.csv, and each shows a real window. WaitFor's DoEvents
 * loop lets the form's events and timers run while the test thread waits, and Run treats send_btn
 * turning enabled again as the end of a batch.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using _PcSoftWare;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PcSoftWare.Tests
{
    /// <summary>The main window as Program creates it, driven through its own controls.</summary>
    internal sealed class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Window()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            // Find searches all descendants, and Single makes a missing or duplicated name fail
            // the test at once.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public CheckBox Box(string name)
        {
            return Get<CheckBox>(name);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        public void ClickLink(string name)
        {
            LinkLabel link = Get<LinkLabel>(name);
            // OnLinkClicked is protected, so it is invoked by reflection with the label's first
            // link, raising LinkClicked as a user's click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public void ShowTab(string tabControl, string page)
        {
            TabControl tabs = Get<TabControl>(tabControl);
            tabs.SelectedTab = Get<TabPage>(page);
            // DoEvents lets the tab-change events run before the test reads the form.
            Application.DoEvents();
        }

        /// <summary>Pumps the window's messages until the condition holds or the time is up.</summary>
        public bool WaitFor(Func<bool> condition, int milliseconds = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The condition is checked again after the loop, so the result reflects the state at
            // the end even when time ran out.
            return condition();
        }

        public void Connect(int port)
        {
            Get<TextBox>("txt_MeterIP").Text = "127.0.0.1";
            Get<NumericUpDown>("meterPort_nud").Value = port;
            Click("connMeter_btn");
        }

        /// <summary>Sets the time-out on the AES加密信息 tab and confirms it.</summary>
        public void TimeOut(int seconds)
        {
            ShowTab("comm_tab", "tpg_Encryption");
            Get<NumericUpDown>("nud_timeout").Value = seconds;
            Click("btn_timeout");
        }

        /// <summary>Clicks the button and waits until the batch has ended.</summary>
        public void Run(string button)
        {
            Click(button);
            // send_btn is expected to be disabled during a batch, so its return marks the end. The
            // failure message carries lbl_tag to show where the batch stalled.
            Assert.True(WaitFor(() => Get<Button>("send_btn").Enabled), "the batch did not end: " + Text("lbl_tag"));
        }

        /// <summary>Answers the dialogs that the window opens with the file name and their first button.</summary>
        public void AnswerDialogs(string fileName)
        {
            // A WinForms timer ticks on the UI thread, so it fires while a modal dialog runs its
            // own loop. Each tick looks at the last open form and does nothing while that is the
            // main window.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().Last();
                if (dialog == Form)
                {
                    return;
                }
                // The file name goes into the last control whose type is exactly ComboBox, if
                // there is one; subclasses are skipped.
                ComboBox name = dialog.Controls.OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
                if (name != null)
                {
                    name.Text = fileName;
                }
                // The click is posted with BeginInvoke, so the tick handler returns before the
                // dialog closes.
                dialog.BeginInvoke(new Action(dialog.Controls.OfType<Button>().First(b => b.Text != "Cancel").PerformClick));
            };
            timer.Start();
            // The timer keeps ticking for the life of the form and is disposed when the form
            // closes.
            Form.FormClosed += (sender, e) => timer.Dispose();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>The meter stand-in of stubs/MeterStandIn, started for one test on a free port.</summary>
    internal sealed class StandIn : IDisposable
    {
        /// <summary>
        /// The port is chosen before the process starts and is passed on its command line.
        /// </summary>
        public readonly int Port = FreePort();
        private readonly Process process;

        public StandIn(string key = "")
        {
            // The key, empty by default, is passed after the port, and the process runs from the
            // test output folder where MeterStandIn.exe is expected.
            ProcessStartInfo start = new ProcessStartInfo("mono", "MeterStandIn.exe " + Port + " " + key);
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // ReadLine blocks until the process prints its first line, so the constructor returns
            // only after that.
            process.StandardOutput.ReadLine();
        }

        public static int FreePort()
        {
            // Port 0 asks the system for a free port, which is read back from the endpoint before
            // the listener is stopped.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // WaitForExit holds the test until the process has really ended, before the next test
            // starts its own.
            process.Kill();
            process.WaitForExit();
        }
    }
}

/*
 * Drives the program's start-up and menu screens from the test thread through the shared UI thread
 * and a fresh master on COM3, both set up by ScreenTests. A test either posts Program.Main or
 * builds a form on the UI thread, then waits for forms, clicks controls by their field names and
 * answers message boxes. Anything that may open a modal box is posted rather than invoked, because
 * the test thread must be free to call Answer while the box's modal loop holds the UI thread.
 * Private statics and fields are reached through reflection.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Forms;
using WirelessSwitchSupportTool.Properties;
using WirelessSwitchSupportTool.Tests.Support;
using Xunit;

namespace WirelessSwitchSupportTool.Tests
{
    /// <summary>Start, port selection, the main window and the master settings menu.</summary>
    public class StartAndMenuTests : ScreenTests
    {
        [Fact]
        public void SecondInstanceIsStoppedInTheRegistryLanguage()
        {
            // The mutex is created already owned under the name Program.Main checks, so the start
            // finds an instance running and shows C0200_E_AlreadyStarted.
            bool created;
            using (var mutex = new Mutex(true, "WirelessSwitchSupportTool", out created))
            {
                string culture = null;
                // culture is read on the UI thread once Main has returned; the "ja" expected below
                // comes from the Language value that Master writes into the registry folder.
                this.ui.Post(() => { Program.Main(); culture = Thread.CurrentThread.CurrentUICulture.Name; });
                Assert.Equal(ResourceMessage.C0200_E_AlreadyStarted, this.ui.Answer(DialogResult.OK));
                // Answer returns once the box closes, but Main may still be running, so the test
                // waits for the culture to be set.
                this.ui.WaitFor(() => culture != null, "the start to end");

                Assert.Equal("ja", culture);
                Assert.DoesNotContain(UiThread.OpenForms(), f => f is MainForm);
                // The mutex is owned by this thread from its creation, so it is released before
                // the using block disposes it.
                mutex.ReleaseMutex();
            }
        }

        [Fact]
        public void StartConnectsToTheChosenPortAndResetsTheMaster()
        {
            // The event is queued before Main starts, so the master has it before the start resets
            // it and the RUN checked at the end can be told apart.
            this.master.Event("mode 1");
            // A second device whose name holds COM3 as well, "COM3 (COM9)", is left out.
            string second = Path.Combine(Master.WorkDir, "COM9");
            // A relative symbolic link COM9 pointing at COM3 gives a second port entry whose name
            // contains COM3.
            Process.Start("ln", "-sfn COM3 " + second).WaitForExit();
            this.ui.Post(Program.Main);
            SerialPortSelectorForm selector;
            try
            {
                selector = this.ui.Form<SerialPortSelectorForm>();
            }
            finally
            {
                // The link is removed only after the selector is shown, which is when the port
                // list has been built, and it is removed even if no selector appears.
                File.Delete(second);
            }
            ComboBox ports = this.ui.Invoke(() => UiThread.Get<ComboBox>(selector, "SerialPortSelectorValueComboBox"));
            // Only one entry is listed: COM3 itself, without the COM9 alias.
            Assert.Equal(1, this.ui.Invoke(() => ports.Items.Count));
            Assert.StartsWith("COM3(", this.ui.Invoke(() => ports.GetItemText(ports.SelectedItem)));

            Screens.Click(this.ui, selector, "ExecuteButton");
            // The click is posted, so the test waits until the selector has actually been hidden
            // before it looks for the main window.
            this.ui.WaitFor(() => !selector.Visible, "the port selection to close");
            MainForm main = this.ui.Form<MainForm>();
            // The status bar gets the port name some time after the main window appears, so the
            // test polls the label text on the UI thread.
            this.ui.WaitFor(() => UiThread.Get<ToolStripStatusLabel>(main, "serialPortStatusValueLabel").Text == "COM3", "COM3 in the status bar");

            Assert.Equal("COM3", BaseForm.SelectedPortInfo.Name);
            // Mode() sends its own read over the same pseudo-terminal, which confirms that the
            // start left the master in RUN.
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void ClosingThePortSelectionAtStartEndsTheProgram()
        {
            bool ended = false;
            // ended is set only after Main returns on the UI thread, so it shows that the message
            // loop Main ran has finished.
            this.ui.Post(() => { Program.Main(); ended = true; });
            SerialPortSelectorForm selector = this.ui.Form<SerialPortSelectorForm>();

            Screens.Click(this.ui, selector, "CancelButtonOnForm");
            // OK on the exit question is what lets the program end; the flag read by
            // ApplicationEnded is then checked below.
            Assert.Equal(ResourceMessage.C0110_Q_ApplicationExit, this.ui.Answer(DialogResult.OK));
            this.ui.WaitFor(() => ended, "the program to end");
            Assert.True(Screens.ApplicationEnded());
        }

        [Fact]
        public void FailedFirstConnectionAsksToForceContinueAndClosingAsksToExit()
        {
            // Without the COM3 link the port cannot be opened, so the first connection fails.
            File.Delete(Path.Combine(Master.WorkDir, "COM3"));
            // The selector is built directly rather than through Main, which tests the connection
            // step without the rest of the start.
            var selector = this.ui.Invoke(() => { var form = new SerialPortSelectorForm(); form.Show(); return form; });

            Screens.Click(this.ui, selector, "ExecuteButton");
            Assert.Equal(ResourceMessage.M0101_E_ForceContinue, this.ui.Answer(DialogResult.OK));
            // OK on the force-continue question keeps the selector open for another try.
            Assert.True(this.ui.Invoke(() => selector.Visible));

            Screens.Click(this.ui, selector, "ExecuteButton");
            Assert.Equal(ResourceMessage.M0101_E_ForceContinue, this.ui.Answer(DialogResult.Cancel));
            // Cancel lets the start go on without a port, so the selector ends with OK and no port
            // is selected.
            this.ui.WaitFor(() => selector.DialogResult == DialogResult.OK, "the selector to let the start go on");
            Assert.Null(BaseForm.SelectedPortInfo);

            // With ApplicationInitFlag true, closing the selector asks the exit question, as at a
            // real start.
            UiThread.SetStatic(typeof(SerialPortSelectorForm), "ApplicationInitFlag", true);
            // Close is posted because it opens a modal question.
            this.ui.Post(() => selector.Close());
            Assert.Equal(ResourceMessage.C0110_Q_ApplicationExit, this.ui.Answer(DialogResult.Cancel));
            Assert.True(this.ui.Invoke(() => selector.Visible));
        }

        [Fact]
        public void FirstResetThatTimedOutIsSentAgainOnTheNextTry()
        {
            // A master that answers the monitor read but not the first reset's three tries
            int resets = 0;
            // Frames are told apart by their prefixes: the monitor read gets a fixed answer, the
            // first three resets get none and the fourth is answered, and anything else gets a
            // default answer.
            using (var peer = new Peer(frame =>
                frame.StartsWith(":010300000007") ? Peer.Frame("01030E0000FF9CFF9C00000000FF9C0000")
                : frame.StartsWith(":010620800000") ? (++resets > 3 ? Peer.Frame("010620800000") : null)
                : Peer.Frame("01030400640000")))
            {
                // The -f option replaces the master's COM3 link with one pointing at the Peer's
                // end, so the program talks to this responder instead.
                Process.Start("ln", "-sfn " + peer.PortName + " " + Path.Combine(Master.WorkDir, "COM3")).WaitForExit();
                // DefaultReadTimeOut is a private static of DirectiveCommand; shortening it to 300
                // makes the three unanswered tries time out quickly.
                FieldInfo timeout = typeof(DirectiveCommand).GetField("DefaultReadTimeOut", BindingFlags.NonPublic | BindingFlags.Static);
                object saved = timeout.GetValue(null);
                timeout.SetValue(null, 300);
                try
                {
                    var selector = this.ui.Invoke(() => { var form = new SerialPortSelectorForm(); form.Show(); return form; });

                    Screens.Click(this.ui, selector, "ExecuteButton");
                    // The first click uses the three unanswered tries, so it ends in a timeout
                    // error and the selector stays open.
                    Assert.Equal(ResourceMessage.C0103_E_CommunicateErrorAtCommandTimeOut, this.ui.Answer(DialogResult.OK));
                    Assert.True(this.ui.Invoke(() => selector.Visible));

                    Screens.Click(this.ui, selector, "ExecuteButton");
                    this.ui.WaitFor(() => selector.DialogResult == DialogResult.OK, "the selector to close");
                    // 4 = 3 unanswered resets + 1 answered reset, which shows the second click
                    // sent the reset again instead of skipping it.
                    Assert.Equal(4, resets);
                    Assert.Equal("COM3", BaseForm.SelectedPortInfo.Name);
                }
                finally
                {
                    // The timeout is a static shared by every later test, so it is put back even
                    // when an assertion fails.
                    timeout.SetValue(null, saved);
                }
            }
        }

        [Fact]
        public void MainMenuDescribesEachButtonAndExitsAfterConfirmation()
        {
            MainForm main = Screens.Main(this.ui, this.master);

            // MouseEnter raises the event through the protected OnMouseEnter, which changes the
            // description title and label shown on the right.
            Screens.MouseEnter(this.ui, main, "goTestingWirelessButton");
            Assert.Equal(ResourceDisplayText.MainForm_DescriptionTitle_TestingWireless, Screens.Text(this.ui, main, "rightGroupBox"));
            Assert.Equal(ResourceDisplayText.MainForm_DescriptionLabel_TestingWireless, Screens.Text(this.ui, main, "detailLabel"));
            Screens.MouseEnter(this.ui, main, "goAnotherButton");
            Assert.Equal(ResourceDisplayText.MainForm_DescriptionTitle_Another, Screens.Text(this.ui, main, "rightGroupBox"));

            this.ui.Post(() => main.Close());
            // Cancel on the exit question keeps the main window open.
            Assert.Equal(ResourceMessage.C0110_Q_ApplicationExit, this.ui.Answer(DialogResult.Cancel));
            Assert.True(this.ui.Invoke(() => main.Visible));

            this.ui.Post(() => main.Close());
            // This time the text is not checked; OK lets the window close and ends the program.
            this.ui.Answer(DialogResult.OK);
            this.ui.WaitFor(() => main.IsDisposed, "the main window to close");
            Assert.True(Screens.ApplicationEnded());
        }

        [Fact]
        public void MasterMenuLeadsToChildSettingsAndStatusAndBack()
        {
            MainForm main = Screens.Main(this.ui, this.master);
            SettingMasterDeviceForm menu = Screens.Go<SettingMasterDeviceForm>(this.ui, main, "goParentDeviceSettingButton");
            // The main window is hidden while the master menu is open, and it is shown again when
            // the menu's back button is used below.
            Assert.False(this.ui.Invoke(() => main.Visible));

            StatusForm status = Screens.Go<StatusForm>(this.ui, menu, "goStatusFormButton");
            Screens.Click(this.ui, status, "backButton");
            // Back disposes the status screen and shows the menu again, so both conditions are
            // awaited together.
            this.ui.WaitFor(() => status.IsDisposed && menu.Visible, "back to the master menu");

            SettingSlaveDeviceForm child = Screens.Go<SettingSlaveDeviceForm>(this.ui, menu, "goSettingSlaveDeviceFormButton");
            Screens.Click(this.ui, child, "backButton");
            this.ui.WaitFor(() => child.IsDisposed && menu.Visible, "back to the master menu");

            Screens.Click(this.ui, menu, "CommonBackButton");
            this.ui.WaitFor(() => menu.IsDisposed && main.Visible, "back to the main window");
        }

        [Fact]
        public void StatusShowsModeVersionAndTime()
        {
            // The event is queued before the screens open, so the status screen reads the mode
            // that follows from it.
            this.master.Event("mode 2");
            MainForm main = Screens.Main(this.ui, this.master);
            SettingMasterDeviceForm menu = Screens.Go<SettingMasterDeviceForm>(this.ui, main, "goParentDeviceSettingButton");
            StatusForm status = Screens.Go<StatusForm>(this.ui, menu, "goStatusFormButton");

            Assert.Equal(ResourceDisplayText.StatusForm_Mode_PC + ResourceDisplayText.StatusForm_ModeLabel, Screens.Text(this.ui, status, "modeValueLabel"));
            Assert.Equal("Version: 1.00", Screens.Text(this.ui, status, "versionValueLabel"));
            // The time is expected to be 0 followed by the unit text, because the master has just
            // been started.
            Assert.Equal("0" + ResourceDisplayText.StatusForm_TimeValueLabelUnit, Screens.Text(this.ui, status, "timeValueLabel"));
        }
    }
}

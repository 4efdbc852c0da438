using System.IO;
using System.Linq;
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
    public class StartAndMenuTests : System.IDisposable
    {
        private readonly Master master = new Master();

        public void Dispose() => this.master.Dispose();

        [Fact]
        public void SecondInstanceIsStoppedInTheRegistryLanguage()
        {
            bool created;
            using (var mutex = new Mutex(true, "WirelessSwitchSupportTool", out created))
            {
                string culture = null;
                using (var ui = UiThread.Begin())
                {
                    ui.Post(() => { Program.Main(); culture = Thread.CurrentThread.CurrentUICulture.Name; });
                    Assert.Equal(ResourceMessage.C0200_E_AlreadyStarted, ui.Answer(DialogResult.OK));
                    ui.WaitFor(() => culture != null, "the start to end");

                    Assert.Equal("ja", culture);
                    Assert.DoesNotContain(UiThread.OpenForms(), f => f is MainForm);
                }
                mutex.ReleaseMutex();
            }
        }

        [Fact]
        public void StartConnectsToTheChosenPortAndResetsTheMaster()
        {
            this.master.Event("mode 1");
            using (var ui = UiThread.Begin())
            {
                ui.Post(Program.Main);
                SerialPortSelectorForm selector = ui.Form<SerialPortSelectorForm>();
                ComboBox ports = ui.Invoke(() => UiThread.Get<ComboBox>(selector, "SerialPortSelectorValueComboBox"));
                Assert.StartsWith("COM3(", ui.Invoke(() => ports.GetItemText(ports.SelectedItem)));

                Screens.Click(ui, selector, "ExecuteButton");
                ui.WaitFor(() => !selector.Visible, "the port selection to close");
                MainForm main = ui.Form<MainForm>();
                ui.WaitFor(() => UiThread.Get<ToolStripStatusLabel>(main, "serialPortStatusValueLabel").Text == "COM3", "COM3 in the status bar");

                Assert.Equal("COM3", BaseForm.SelectedPortInfo.Name);
                Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
            }
        }

        [Fact]
        public void ClosingThePortSelectionAtStartEndsTheProgram()
        {
            using (var ui = UiThread.Begin())
            {
                bool ended = false;
                ui.Post(() => { Program.Main(); ended = true; });
                SerialPortSelectorForm selector = ui.Form<SerialPortSelectorForm>();

                Screens.Click(ui, selector, "CancelButtonOnForm");
                Assert.Equal(ResourceMessage.C0110_Q_ApplicationExit, ui.Answer(DialogResult.OK));
                ui.WaitFor(() => ended, "the program to end");
                Assert.True(Screens.ApplicationEnded());
            }
        }

        [Fact]
        public void FailedFirstConnectionAsksToForceContinueAndClosingAsksToExit()
        {
            File.Delete(Path.Combine(Master.WorkDir, "COM3"));
            using (var ui = UiThread.Begin())
            {
                var selector = ui.Invoke(() => { var form = new SerialPortSelectorForm(); form.Show(); return form; });

                Screens.Click(ui, selector, "ExecuteButton");
                Assert.Equal(ResourceMessage.M0101_E_ForceContinue, ui.Answer(DialogResult.OK));
                Assert.True(ui.Invoke(() => selector.Visible));

                Screens.Click(ui, selector, "ExecuteButton");
                Assert.Equal(ResourceMessage.M0101_E_ForceContinue, ui.Answer(DialogResult.Cancel));
                ui.WaitFor(() => selector.DialogResult == DialogResult.OK, "the selector to let the start go on");
                Assert.Null(BaseForm.SelectedPortInfo);

                UiThread.SetStatic(typeof(SerialPortSelectorForm), "ApplicationInitFlag", true);
                ui.Post(() => selector.Close());
                Assert.Equal(ResourceMessage.C0110_Q_ApplicationExit, ui.Answer(DialogResult.Cancel));
                Assert.True(ui.Invoke(() => selector.Visible));
            }
        }

        [Fact]
        public void MainMenuDescribesEachButtonAndExitsAfterConfirmation()
        {
            using (var ui = UiThread.Begin())
            {
                MainForm main = Screens.Main(ui, this.master);

                Screens.MouseEnter(ui, main, "goTestingWirelessButton");
                Assert.Equal(ResourceDisplayText.MainForm_DescriptionTitle_TestingWireless, Screens.Text(ui, main, "rightGroupBox"));
                Assert.Equal(ResourceDisplayText.MainForm_DescriptionLabel_TestingWireless, Screens.Text(ui, main, "detailLabel"));
                Screens.MouseEnter(ui, main, "goAnotherButton");
                Assert.Equal(ResourceDisplayText.MainForm_DescriptionTitle_Another, Screens.Text(ui, main, "rightGroupBox"));

                ui.Post(() => main.Close());
                Assert.Equal(ResourceMessage.C0110_Q_ApplicationExit, ui.Answer(DialogResult.Cancel));
                Assert.True(ui.Invoke(() => main.Visible));

                ui.Post(() => main.Close());
                ui.Answer(DialogResult.OK);
                ui.WaitFor(() => main.IsDisposed, "the main window to close");
                Assert.True(Screens.ApplicationEnded());
            }
        }

        [Fact]
        public void MasterMenuLeadsToChildSettingsAndStatusAndBack()
        {
            using (var ui = UiThread.Begin())
            {
                MainForm main = Screens.Main(ui, this.master);
                SettingMasterDeviceForm menu = Screens.Go<SettingMasterDeviceForm>(ui, main, "goParentDeviceSettingButton");
                Assert.False(ui.Invoke(() => main.Visible));

                StatusForm status = Screens.Go<StatusForm>(ui, menu, "goStatusFormButton");
                Screens.Click(ui, status, "backButton");
                ui.WaitFor(() => status.IsDisposed && menu.Visible, "back to the master menu");

                SettingSlaveDeviceForm child = Screens.Go<SettingSlaveDeviceForm>(ui, menu, "goSettingSlaveDeviceFormButton");
                Screens.Click(ui, child, "backButton");
                ui.WaitFor(() => child.IsDisposed && menu.Visible, "back to the master menu");

                Screens.Click(ui, menu, "CommonBackButton");
                ui.WaitFor(() => menu.IsDisposed && main.Visible, "back to the main window");
            }
        }

        [Fact]
        public void StatusShowsModeVersionAndTime()
        {
            this.master.Event("mode 2");
            using (var ui = UiThread.Begin())
            {
                MainForm main = Screens.Main(ui, this.master);
                SettingMasterDeviceForm menu = Screens.Go<SettingMasterDeviceForm>(ui, main, "goParentDeviceSettingButton");
                StatusForm status = Screens.Go<StatusForm>(ui, menu, "goStatusFormButton");

                Assert.Equal(ResourceDisplayText.StatusForm_Mode_PC + ResourceDisplayText.StatusForm_ModeLabel, Screens.Text(ui, status, "modeValueLabel"));
                Assert.Equal("Version: 1.00", Screens.Text(ui, status, "versionValueLabel"));
                Assert.Equal("0" + ResourceDisplayText.StatusForm_TimeValueLabelUnit, Screens.Text(ui, status, "timeValueLabel"));
            }
        }
    }
}

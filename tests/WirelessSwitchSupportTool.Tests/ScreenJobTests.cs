using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// <summary>The wireless test, the other functions and the spectrum noise check.</summary>
    public class ScreenJobTests : ScreenTests
    {
        /// <summary>
        /// Returns only once endButton is enabled, which is the sign that the test is running.
        /// </summary>
        private TestingWirelessForm StartTest()
        {
            MainForm main = Screens.Main(this.ui, this.master);
            TestingWirelessForm form = Screens.Go<TestingWirelessForm>(this.ui, main, "goTestingWirelessButton");
            Screens.Click(this.ui, form, "startButton");
            this.ui.WaitFor(() => UiThread.Get<Button>(form, "endButton").Enabled, "the test to start");
            return form;
        }

        private AnotherForm Another() => Screens.Go<AnotherForm>(this.ui, Screens.Main(this.ui, this.master), "goAnotherButton");

        [Fact]
        public void WirelessTestShowsEachReceptionColouredByItsStrengthAndLogsIt()
        {
            // While the test runs only the screen talks to the master: a mode other than TEST would
            // stop it with a question.
            TestingWirelessForm form = this.StartTest();
            // The pause lets the running test settle before the first press is sent.
            Thread.Sleep(2500);
            DataGridView grid = this.ui.Invoke(() => UiThread.Get<DataGridView>(form, "testResultDataGridView"));

            this.master.Event("press 1234 -80");
            // ID 1234 shows zero-padded to seven digits as 0001234.
            this.ui.WaitFor(() => (string)grid[1, 0].Value == "0001234", "the first row");
            this.master.Event("press 7654321 -81");
            this.ui.WaitFor(() => (string)grid[1, 1].Value == "7654321", "the second row");

            Assert.Equal("-80 dBm", this.ui.Invoke(() => grid[2, 0].Value));
            // -80 gets the strong colour and -81 the weak one, so the two presses sit on either
            // side of the strength threshold.
            Assert.Equal(Settings.Default.TestingWirelessForm_Strength_Threshold_Strongs, this.ui.Invoke(() => grid[2, 0].Style.BackColor));
            Assert.Equal(Settings.Default.TestingWirelessForm_Strength_Threshold_Weak, this.ui.Invoke(() => grid[2, 1].Style.BackColor));
            // The receptions go to a single *.wirelesstest.txt file under DataDir, one line per
            // press, each ending in tab, ID, tab and strength.
            string[] log = File.ReadAllLines(Directory.GetFiles(Master.DataDir, "*.wirelesstest.txt").Single());
            Assert.EndsWith("\t0001234\t-80 dBm", log[0]);
            Assert.EndsWith("\t7654321\t-81 dBm", log[1]);

            Screens.Click(this.ui, form, "endButton");
            Assert.Equal(ResourceMessage.M0203_Q_EndTest, this.ui.Answer(DialogResult.OK));
            this.ui.WaitFor(() => UiThread.Get<Button>(form, "startButton").Enabled, "the test to end");
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void WirelessTestAsksWhenTheMasterLeavesTestMode()
        {
            TestingWirelessForm form = this.StartTest();

            this.master.Event("mode 0");
            // Leaving TEST mode brings up C0105. After OK, no box appears again within three
            // seconds and endButton stays enabled, so the test keeps running.
            Assert.Equal(ResourceMessage.C0105_E_ReChangeTestMode, this.ui.Answer(DialogResult.OK));
            Thread.Sleep(3000);
            Assert.DoesNotContain(UiThread.OpenForms(), f => f.GetType().Name == "MessageBoxForm");
            Assert.True(this.ui.Invoke(() => UiThread.Get<Button>(form, "endButton").Enabled));

            this.master.Event("mode 3");
            // Cancel on the same question ends the test and resets the master to RUN.
            Assert.Equal(ResourceMessage.C0105_E_ReChangeTestMode, this.ui.Answer(DialogResult.Cancel));
            this.ui.WaitFor(() => UiThread.Get<Button>(form, "startButton").Enabled, "the test to end");
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void ClosingTheTestScreenResetsTheMasterAndEndsTheProgram()
        {
            TestingWirelessForm form = this.StartTest();

            this.ui.Post(() => form.Close());
            // Closing asks the exit question; OK closes the screen and ends the program.
            Assert.Equal(ResourceMessage.C0110_Q_ApplicationExit, this.ui.Answer(DialogResult.OK));
            this.ui.WaitFor(() => form.IsDisposed, "the screen to close");

            Assert.True(Screens.ApplicationEnded());
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void SoftwareResetAfterConfirmation()
        {
            // Mode 2 moves the master out of RUN first, so its return to RUN shows that the reset
            // took place.
            this.master.Event("mode 2");
            AnotherForm form = this.Another();

            Screens.Click(this.ui, form, "doSoftwareResetButton");
            Assert.Equal(ResourceMessage.M0301_Q_SoftwareReset, this.ui.Answer(DialogResult.OK));
            Assert.Equal(ResourceMessage.M0302_I_SoftwareResetComplete, this.ui.Answer(DialogResult.OK));

            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void ResetAllOnlyInAnAbnormalMode()
        {
            var write = new WriteCommand(this.master.Port, false, false, null);
            write.WriteTROutputOnTimes(700);
            AnotherForm form = this.Another();

            Screens.Click(this.ui, form, "doAllResetButton");
            // In RUN mode the full reset is refused with an error, and the output time keeps its
            // 700.
            Assert.Equal(ResourceMessage.M0304_E_InitializationResetError, this.ui.Answer(DialogResult.OK));
            this.ui.Idle();
            Assert.Equal(700, this.master.Read().ReadSettingInfo().TROutputOnTimes);

            // After mode 5 the full reset is allowed and restores the output time to 500.
            this.master.Event("mode 5");
            Screens.Click(this.ui, form, "doAllResetButton");
            Assert.Equal(ResourceMessage.M0303_Q_InitializationReset, this.ui.Answer(DialogResult.OK));
            Assert.Equal(ResourceMessage.M0305_I_InitializationResetComplete, this.ui.Answer(DialogResult.OK));

            Assert.Equal(500, this.master.Read().ReadSettingInfo().TROutputOnTimes);
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void SpectrumNoiseMeasuresGivesTheVerdictLogsAndResets()
        {
            // The first value shows as the peak and the second as the average.
            this.master.Event("noise -70 -85");
            SpectrumNoiseForm form = Screens.Go<SpectrumNoiseForm>(this.ui, this.Another(), "goSpectrumNoiseButton");

            Screens.Click(this.ui, form, "measurementStartButton");
            // A full scan takes a while, so this wait is given 60000.
            this.ui.WaitFor(() => UiThread.Get<Label>(form, "resultNoiseLabel").Text != string.Empty, "the verdict", 60000);

            Assert.Equal(ResourceDisplayText.SpectrumNoiseForm_ResultNoiseCommentAtTemporarilyNoise, Screens.Text(this.ui, form, "resultNoiseLabel"));
            Assert.Equal("-70 dBm", Screens.Text(this.ui, form, "peakDbmValueLabel"));
            Assert.Equal("-85 dBm", Screens.Text(this.ui, form, "averageDbmValueLabel"));
            string[] log = File.ReadAllLines(Directory.GetFiles(Master.DataDir, "*.edscan.txt").Single());
            // The log holds a header line plus one line per scan.
            Assert.Equal(1 + Settings.Default.SpectrumNoiseForm_ScanCount, log.Length);
            Assert.Equal("1\t-70\t-85\t\t-70\t-85", log[1]);
            // The pause lets the screen reset the master after the verdict, before its mode is
            // read.
            Thread.Sleep(3000);
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void SpectrumVerdictOnEachSideOfTheThreshold()
        {
            SpectrumNoiseForm form = this.ui.Invoke(() => new SpectrumNoiseForm());
            int threshold = Settings.Default.SpectrumNoiseForm_Threshold;
            Func<int, int, string> verdict = (peak, average) => (string)UiThread.Call(form, "GetMeasureResultComment", peak, average);

            // Both values below the threshold mean no noise. The peak at the threshold alone means
            // temporary noise. The average at the threshold means steady noise.
            Assert.Equal(ResourceDisplayText.SpectrumNoiseForm_ResultNoiseCommenttAtNoNoise, verdict(threshold - 1, threshold - 1));
            Assert.Equal(ResourceDisplayText.SpectrumNoiseForm_ResultNoiseCommentAtTemporarilyNoise, verdict(threshold, threshold - 1));
            Assert.Equal(ResourceDisplayText.SpectrumNoiseForm_ResultNoiseCommentAtSteadyNoise, verdict(threshold - 1, threshold));
        }
    }
}

using System;
using System.Collections.Generic;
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
    /// <summary>The child settings screen: reading, registering, files, received IDs and its input rules.</summary>
    public class ChildSettingsTests : ScreenTests
    {
        /// <summary>
        /// The path runs from the main form to the master device menu and then to this screen; each
        /// step names the button on the form before it.
        /// </summary>
        private SettingSlaveDeviceForm Open()
        {
            MainForm main = Screens.Main(this.ui, this.master);
            SettingMasterDeviceForm menu = Screens.Go<SettingMasterDeviceForm>(this.ui, main, "goParentDeviceSettingButton");
            return Screens.Go<SettingSlaveDeviceForm>(this.ui, menu, "goSettingSlaveDeviceFormButton");
        }

        /// <summary>
        /// All control access goes through ui.Invoke so that it runs on the thread that owns the
        /// forms.
        /// </summary>
        private void Set(Form form, string control, string text) => this.ui.Invoke(() => UiThread.Get<Control>(form, control).Text = text);

        private void Check(Form form, string control, bool value) => this.ui.Invoke(() => UiThread.Get<CheckBox>(form, control).Checked = value);

        private bool IsChecked(Form form, string control) => this.ui.Invoke(() => UiThread.Get<CheckBox>(form, control).Checked);

        /// <summary>
        /// Calls a private validation method by its name and casts the returned object to bool.
        /// </summary>
        private bool Rule(Form form, string rule) => this.ui.Invoke(() => (bool)UiThread.Call(form, rule));

        /// <summary>
        /// Seeds the master with an eight-entry table: entry 0 gets the given id with outputs 1 and
        /// 3 on, and the other entries are "none" with the same flags. It then sets the output on
        /// time.
        /// </summary>
        private void WriteFirstChild(string id, int onTime)
        {
            var table = new Dictionary<int, KeyValuePair<string, List<string>>>();
            for (int i = 0; i < 8; i++)
            {
                table.Add(i, new KeyValuePair<string, List<string>>(i == 0 ? id : "none", new List<string> { "1", "0", "1", "0", "0", "0", "0", "0" }));
            }
            // Written straight to the master's port before the screen opens, so the screen's first
            // read sees these values.
            var write = new WriteCommand(this.master.Port, false, false, null);
            write.WriteChildIDTable(table);
            write.WriteTROutputOnTimes(onTime);
        }

        [Fact]
        public void OpeningReadsTheMastersTableAndOutputTime()
        {
            this.WriteFirstChild("1234567", 700);

            SettingSlaveDeviceForm form = this.Open();

            // Entry 0 of the written table shows in row 1: its ID appears in both the input box
            // and the current label, and flags 1 and 3 appear as checked boxes.
            Assert.Equal("1234567", Screens.Text(this.ui, form, "childIdSetTextBox1"));
            Assert.Equal("1234567", Screens.Text(this.ui, form, "currentIdLabel1"));
            Assert.Equal("none", Screens.Text(this.ui, form, "currentIdLabel2"));
            Assert.True(this.IsChecked(form, "checkBoxRow1Col1"));
            Assert.False(this.IsChecked(form, "checkBoxRow1Col2"));
            Assert.True(this.IsChecked(form, "checkBoxRow1Col3"));
            // The output time shows as a plain number in the input box and with an " ms" suffix in
            // the current value label.
            Assert.Equal("700", Screens.Text(this.ui, form, "outputTimeSettingValueTextBox"));
            Assert.Equal("700 ms", Screens.Text(this.ui, form, "outputTimeCurrentValueLabel"));
        }

        [Fact]
        public void RegisterWritesTheInputsToTheMasterAndReadsThemBack()
        {
            SettingSlaveDeviceForm form = this.Open();
            // The ID is typed in full-width digits. The master reads it back as "421" while the
            // label shows "0000421", so the screen converts the digit width and pads to seven
            // digits.
            this.Set(form, "childIdSetTextBox2", "００００４２１");
            this.Check(form, "checkBoxRow2Col2", true);
            this.Set(form, "outputTimeSettingValueTextBox", "300");

            Screens.Click(this.ui, form, "registerToMasterButton");
            Assert.Equal(ResourceMessage.M0508_I_MasterSettingComplete, this.ui.Answer(DialogResult.OK));

            // IDTableData is keyed from 1, so row 2 of the screen is key 2.
            ReadChildIDTableResult table = this.master.Read().ReadChildIDTableInfo();
            Assert.Equal("421", table.IDTableData[2].Key);
            Assert.Equal(new[] { "0", "1", "0", "0", "0", "0", "0", "0" }, table.IDTableData[2].Value);
            Assert.Equal(300, this.master.Read().ReadSettingInfo().TROutputOnTimes);
            // Registering leaves the master back in RUN mode.
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
            Assert.Equal("0000421", Screens.Text(this.ui, form, "currentIdLabel2"));
        }

        [Fact]
        public void RegisterWithAWrongInputShowsTheErrorAndWritesNothing()
        {
            SettingSlaveDeviceForm form = this.Open();
            // 1048576 is one past 1048575 (0xFFFFF), the highest ID that ChildIdRules accepts.
            this.Set(form, "childIdSetTextBox1", "1048576");
            this.Check(form, "checkBoxRow1Col1", true);

            Screens.Click(this.ui, form, "registerToMasterButton");

            Assert.Equal(ResourceMessage.M0507_E_InputValueErrorAtMasterSetting, this.ui.Answer(DialogResult.OK));
            // Idle lets the screen finish its handler after the box closes, before the master is
            // read.
            this.ui.Idle();
            // Row 1 still reads "none", so a failed check sends no write to the master.
            Assert.Equal("none", this.master.Read().ReadChildIDTableInfo().IDTableData[1].Key);
        }

        [Fact]
        public void ChildIdRules()
        {
            // The form is built but not opened, so the rules run on its bare controls without
            // touching the master.
            SettingSlaveDeviceForm form = this.ui.Invoke(() => new SettingSlaveDeviceForm());
            this.Check(form, "checkBoxRow1Col1", true);
            // A full-width 1048575 passes, so the rule converts the digit width before it checks
            // the range.
            this.Set(form, "childIdSetTextBox1", "１０４８５７５");
            Assert.True(this.Rule(form, "IsChildIDSetVal"));

            // Six digits fail even though the value is in range; the ID must have seven.
            this.Set(form, "childIdSetTextBox1", "104857");
            Assert.False(this.Rule(form, "IsChildIDSetVal"));
            this.Set(form, "childIdSetTextBox1", "1048576");
            Assert.False(this.Rule(form, "IsChildIDSetVal"));

            // Two rows holding the same ID fail.
            this.Set(form, "childIdSetTextBox1", "0000001");
            this.Set(form, "childIdSetTextBox2", "0000001");
            this.Check(form, "checkBoxRow2Col1", true);
            Assert.False(this.Rule(form, "IsChildIDSetVal"));

            // A row with an ID but no checked output fails.
            this.Check(form, "checkBoxRow2Col1", false);
            this.Set(form, "childIdSetTextBox2", "0000002");
            Assert.False(this.Rule(form, "IsChildIDSetVal"));

            // A checked output in a row with no ID fails.
            this.Set(form, "childIdSetTextBox2", string.Empty);
            this.Check(form, "checkBoxRow2Col8", true);
            Assert.False(this.Rule(form, "IsChildIDSetVal"));
        }

        [Fact]
        public void OutputTimeMasterNumberAndNameRules()
        {
            SettingSlaveDeviceForm form = this.ui.Invoke(() => new SettingSlaveDeviceForm());
            // Output time accepts 50 to 1000 inclusive; 49, 1001 and an empty box fail.
            foreach (var time in new[] { Tuple.Create("49", false), Tuple.Create("50", true), Tuple.Create("1000", true), Tuple.Create("1001", false), Tuple.Create(string.Empty, false) })
            {
                this.Set(form, "outputTimeSettingValueTextBox", time.Item1);
                Assert.Equal(time.Item2, this.Rule(form, "IsOutputTimeSetVal"));
            }

            // Master number accepts 1 to 9999; the loop leaves 10000 in the box, so it is emptied
            // next.
            foreach (var number in new[] { Tuple.Create("0", false), Tuple.Create("1", true), Tuple.Create("9999", true), Tuple.Create("10000", false) })
            {
                this.Set(form, "masterDeviceNumSetTextBox", number.Item1);
                Assert.Equal(number.Item2, this.Rule(form, "IsMasterDeviceNumVal"));
            }

            // An empty master number passes. A name of sixteen "あ" passes, and one more character
            // makes it fail.
            this.Set(form, "masterDeviceNumSetTextBox", string.Empty);
            this.Set(form, "masterDeviceNameSetTextBox", new string('あ', 16));
            Assert.True(this.Rule(form, "IsMasterDeviceNumVal"));
            this.Set(form, "masterDeviceNameSetTextBox", new string('あ', 16) + "a");
            Assert.False(this.Rule(form, "IsMasterDeviceNumVal"));
            this.Set(form, "masterDeviceNameSetTextBox", string.Empty);
            // A 33-character child name passes IsChildIDSetVal but fails IsMasterDeviceNumVal, so
            // that rule also checks child names.
            this.Set(form, "childNameTextBox3", new string('a', 33));
            Assert.True(this.Rule(form, "IsChildIDSetVal"));
            Assert.False(this.Rule(form, "IsMasterDeviceNumVal"));
        }

        [Fact]
        public void SavedSettingsFileLoadsBackToTheSameInputs()
        {
            // Saved under Master.DataDir; AnswerFile gives this path to the file dialog.
            string file = Path.Combine(Master.DataDir, "saved.txt");
            SettingSlaveDeviceForm form = this.Open();
            this.Set(form, "masterDeviceNumSetTextBox", "12");
            this.Set(form, "masterDeviceNameSetTextBox", "Hall");
            this.Set(form, "childIdSetTextBox1", "0123456");
            this.Check(form, "checkBoxRow1Col4", true);
            this.Set(form, "childNameTextBox1", "Door");
            this.Set(form, "outputTimeSettingValueTextBox", "300");

            Screens.Click(this.ui, form, "fileSettingSaveToolStripMenuItem");
            this.ui.AnswerFile(file);
            // The write finishes after the dialog returns, so the test waits for content before
            // reading the file.
            this.ui.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0, "the saved file");
            // Index 3 holds child 1: its label, its ID, eight tab-separated output fields with the
            // fourth one set, and then its name.
            Assert.Equal("Child 1\tID:0123456\t\t\t\t1\t\t\t\t\tDoor", File.ReadAllLines(file)[3]);

            // Clear keeps the output time (the last test shows this), so the test empties that box
            // and the master number by hand.
            Screens.Click(this.ui, form, "formClearButton");
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "childIdSetTextBox1").Text == string.Empty, "the inputs to clear");
            Assert.False(this.IsChecked(form, "checkBoxRow1Col4"));
            this.Set(form, "masterDeviceNumSetTextBox", string.Empty);
            this.Set(form, "outputTimeSettingValueTextBox", string.Empty);

            Screens.Click(this.ui, form, "fileSettingLoadToolStripMenuItem");
            this.ui.AnswerFile(file);
            // The test waits on the ID box alone and then checks every other field the save wrote.
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "childIdSetTextBox1").Text == "0123456", "the loaded inputs");
            Assert.True(this.IsChecked(form, "checkBoxRow1Col4"));
            Assert.Equal("12", Screens.Text(this.ui, form, "masterDeviceNumSetTextBox"));
            Assert.Equal("Hall", Screens.Text(this.ui, form, "masterDeviceNameSetTextBox"));
            Assert.Equal("Door", Screens.Text(this.ui, form, "childNameTextBox1"));
            Assert.Equal("300", Screens.Text(this.ui, form, "outputTimeSettingValueTextBox"));
        }

        [Fact]
        public void SettingsFileOfTheWrongFormatIsRefused()
        {
            string file = Path.Combine(Master.DataDir, "wrong.txt");
            // Starts from the project's sample settings file and replaces child 1's line with one
            // that has too few fields.
            string[] lines = File.ReadAllLines(Path.Combine(Master.Root, "src", "WirelessSwitchSupportTool", "WirelessSwitchSupportTool_MUSetting.txt"));
            lines[3] = "Child 1\tID:1234567\t1";
            File.WriteAllLines(file, lines);
            SettingSlaveDeviceForm form = this.Open();

            Screens.Click(this.ui, form, "fileSettingLoadToolStripMenuItem");
            this.ui.AnswerFile(file);

            // The load is refused with a format error, and nothing is filled in.
            Assert.Equal(ResourceMessage.M0510_E_FileFormatError, this.ui.Answer(DialogResult.OK));
            Assert.Equal(string.Empty, Screens.Text(this.ui, form, "childIdSetTextBox1"));
        }

        [Fact]
        public void ReceivedIdIsAppliedByItsNumber()
        {
            SettingSlaveDeviceForm form = this.Open();
            // receptionIdDispSetLabel is a CheckBox despite its name; clicking it starts reception
            // and checks it.
            Screens.Click(this.ui, form, "receptionIdDispSetLabel");
            this.ui.WaitFor(() => UiThread.Get<CheckBox>(form, "receptionIdDispSetLabel").Checked, "reception to start");
            // The pause lets reception get going before the press is sent; the wait above only
            // covers the box becoming checked.
            Thread.Sleep(2500);

            this.master.Event("press 1234567 -60");
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "childIDLabel1").Text == "1234567", "the received ID");
            // childNoTextBox1 holds the target row for received ID 1, so 3 sends the ID to
            // childIdSetTextBox3 once the overwrite question is answered.
            this.Set(form, "childNoTextBox1", "3");
            Screens.Click(this.ui, form, "receptionIdInputButton");
            Assert.Equal(ResourceMessage.M0505_Q_OverwriteConfirmation, this.ui.Answer(DialogResult.OK));
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "childIdSetTextBox3").Text == "1234567", "the applied ID");

            Screens.Click(this.ui, form, "receptionIdDispSetLabel");
            Assert.Equal(ResourceMessage.M0503_Q_EndReception, this.ui.Answer(DialogResult.OK));
            // The handler goes on after the box closes; it lifts its UI block when the reset is done.
            FieldInfo blocked = typeof(SettingSlaveDeviceForm).GetField("IsUITimeElapsedBlocked", BindingFlags.NonPublic | BindingFlags.Static);
            this.ui.WaitFor(() => !UiThread.Get<CheckBox>(form, "receptionIdDispSetLabel").Checked && !(bool)blocked.GetValue(null), "reception to end");
            // Ending reception returns the master to RUN.
            Assert.Equal(DeviceActionMode.RUN, this.master.Mode());
        }

        [Fact]
        public void ReceivedIdsAreCheckedBeforeTheyApply()
        {
            SettingSlaveDeviceForm form = this.Open();
            // The label text is set directly, standing for a received ID. Row number 9 is past the
            // eight rows, so the apply is refused.
            this.Set(form, "childIDLabel1", "1234567");
            this.Set(form, "childNoTextBox1", "9");
            Screens.Click(this.ui, form, "receptionIdInputButton");
            Assert.Equal(ResourceMessage.M0504_E_InputValueErrorAtReceptionChildID, this.ui.Answer(DialogResult.OK));

            this.Set(form, "childIdSetTextBox3", "7654321");
            // Posts the drag-drop handler with a DataObject holding the ID, as a real drop would.
            // It is posted because the handler may show a box that the test has to answer.
            var drop = new Action<string, string>((target, id) => this.ui.Post(() => UiThread.Call(form, "ChildId_DragDrop",
                UiThread.Get<TextBox>(form, target), new DragEventArgs(new DataObject(id), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy))));
            drop("childIdSetTextBox2", "1234567");
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "childIdSetTextBox2").Text == "1234567", "the dropped ID");
            // Dropping onto row 1 an ID that row 3 already holds is refused. The message is
            // formatted with target row 1 and clashing row 3, and row 1 stays empty.
            drop("childIdSetTextBox1", "7654321");
            Assert.Equal(string.Format(ResourceMessage.M0516_E_InputValueErrorAtDragDropChildID, 1, 3), this.ui.Answer(DialogResult.OK));
            Assert.Equal(string.Empty, Screens.Text(this.ui, form, "childIdSetTextBox1"));
        }

        [Fact]
        public void ClearEmptiesTheInputsAndTheMenuShowsAndHidesTheAreas()
        {
            SettingSlaveDeviceForm form = this.Open();
            this.Set(form, "childIdSetTextBox5", "0000005");
            this.Check(form, "checkBoxRow5Col5", true);
            this.Set(form, "outputTimeSettingValueTextBox", "300");

            // Clear empties the IDs and the checks but keeps the output time.
            Screens.Click(this.ui, form, "formClearButton");
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "childIdSetTextBox5").Text == string.Empty, "the inputs to clear");
            Assert.False(this.IsChecked(form, "checkBoxRow5Col5"));
            Assert.Equal("300", Screens.Text(this.ui, form, "outputTimeSettingValueTextBox"));

            Func<string, bool> visible = panel => this.ui.Invoke(() => UiThread.Get<Control>(form, panel).Visible);
            // The master device panel starts hidden and appears together with the names area.
            Assert.False(visible("masterDevicePanel"));
            Screens.Click(this.ui, form, "dispNamesAreaToolStripMenuItem");
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "childNameSettingPanel").Visible, "the names area");
            Assert.True(visible("masterDevicePanel"));
            Screens.Click(this.ui, form, "dispParentDeviceOnTimeAreaToolStripMenuItem");
            this.ui.WaitFor(() => UiThread.Get<Control>(form, "outputTimeSetUnitPanel").Visible, "the output time area");
            // The reception area starts out shown, so this menu item hides it.
            Screens.Click(this.ui, form, "dispReceiveChildDeviceIDAreaToolStripMenuItem");
            this.ui.WaitFor(() => !UiThread.Get<Control>(form, "receptionIdSetUnitPanel").Visible, "the reception area to hide");
        }
    }
}

/*
 * Drives registration of child IDs and the output time to the master device over the serial port.
 * While ID reception is switched on, two timer callbacks run in the background: one watches the
 * device's mode, the other picks up newly received child IDs. The button, closing and drag
 * handlers share one pattern: they marshal timer callbacks to the UI thread, set a blocking flag,
 * raise CallAbort on the three shared commands, do their work, then restore all of it in finally.
 * The two callbacks serialize on TimerLockObject and pause themselves with their own stopped
 * flags, and ExecuteEnd tears both timers down. Input is fetched from the controls into the
 * setting arrays, validated and written, then read back by ReadMasterInfo into the current-value
 * arrays that ConfirmTermination compares against.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Properties;
using System.Linq;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// このクラスはスレーブ装置設カスタマイズ画面のクラスです。
    /// </summary>
    public partial class SettingSlaveDeviceForm : BaseForm
    {
        #region イベントハンドラ

        /// <summary>
        /// 「本体に登録」ボタンをクリックされた場合に呼び出されるイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void RegisterToMasterButton_Click(object sender, EventArgs e)
        {
            // Registration runs in a fixed order: end reception if it is on, read the device mode,
            // switch to PC entry mode if needed, validate input, write the child ID table, write
            // the output time, then reset the device and read its settings back. Every exit,
            // including early returns and exceptions, goes through finally so the timers and abort
            // flags are restored.
            try
            {
                // While synchronized, the timers raise Elapsed through this form on the UI thread,
                // which is busy in this handler, so no new callback starts alongside it.
                this.SetTimerSynchronizing(true);
                // Both timer callbacks test this flag first, before they try to take the timer
                // lock.
                IsUITimeElapsedBlocked = true;

                // タイマーのアクセスを抑止する。
                readCommandForExecute.CallAbort = true;
                readCommandForModeChecker.CallAbort = true;
                directiveCommandForElapsed.CallAbort = true;
                // Pauses half a second after raising the abort flags and before this handler
                // starts its own communication on the port.
                Thread.Sleep(500);

                // 受信できている場合が確定
                if (this.receptionIdDispSetLabel.Checked)
                {
                    // Stops and disposes both timers and resets the receive counter before
                    // anything is written; the checkbox itself is cleared on each exit path below.
                    this.ExecuteEnd();
                }

                // ビジー状態にする
                ControlUtils.SetToolTip(
                    serialPortCommunicatingLabel,
                    toolTip1,
                    ResourceDisplayText.CommonStatusBar_CommunicatingMessage);

                // 強制再描画
                this.statusStrip.Refresh();

                // A new ReadCommand is used here rather than the timers' shared commands, whose
                // CallAbort flags were just raised.
                var readCommand = new ReadCommand(
                    SelectedPortInfo, true, true, this);

                // 本体設定情報read
                var result = readCommand.ReadMasterDeviceMonitorInfo();
                // A failed read returns before any mode change, so no reset is attempted.
                if (result.NativeResult.ReadErrorType!=SerialErrorCustom.Success)
                {
                    this.receptionIdDispSetLabel.Checked = false;
                    return;
                }

                // PC受信モードでない場合
                if (result.ActionMode != DeviceActionMode.PC_ENTRY)
                {
                    // Registration goes on only if the switch to PC_ENTRY succeeds; a failure
                    // returns without calling RevertMode.
                    if (!this.ChangeActionMode())
                    {
                        // 受信確定、モード変更を抜ける
                        this.receptionIdDispSetLabel.Checked = false;
                        return;
                    }
                }

                // 入力チェック
                if (!this.IsChildIDSetVal() || !this.IsOutputTimeSetVal())
                {
                    // Both checks first fetch the form's inputs into childIDSettingVal and
                    // outputTimeSettingVal, so the table built below uses exactly the values that
                    // were validated.
                    MessageUtils.ShowError(
                        ResourceMessage.M0507_E_InputValueErrorAtMasterSetting,
                        this,
                        MessageBoxButtons.OK,
                        MessageBoxDefaultButton.Button1);
                    this.receptionIdDispSetLabel.Checked = false;

                    // デバイスモード復帰
                    this.RevertMode();
                    return;
                }

                // 子ID情報設定
                Dictionary<int, KeyValuePair<string, List<string>>> childIDTable
                    = new Dictionary<int, KeyValuePair<string, List<string>>>();
                // Builds one entry per row, keyed 0 to 7. An empty ID becomes CurrentValueNone,
                // and each of the eight outputs becomes "1" or "0". For example, ID "0000123" with
                // outputs 1 and 3 checked becomes ("0000123", ["1","0","1","0","0","0","0","0"]).
                for (int i = 0; i < 8; i++)
                {
                    var tmpChildID = "0";
                    if (string.IsNullOrEmpty(childIDSettingVal[i, 0]))
                    {
                        tmpChildID = CurrentValueNone;
                    }
                    else
                    {
                        tmpChildID = childIDSettingVal[i, 0];
                    }

                    var outputValue = new List<string>(8);
                    var row = new KeyValuePair<string, List<string>>(tmpChildID, outputValue);
                    for (int j = 0; j < 8; j++)
                    {
                        // Columns 1 to 8 of childIDSettingVal hold the outputs as "1" or null;
                        // column 9 holds the name, which is not part of this table.
                        if (string.IsNullOrEmpty(childIDSettingVal[i, j + 1]))
                        {
                            row.Value.Add("0");
                        }
                        else
                        {
                            row.Value.Add(childIDSettingVal[i, j + 1].ToString());
                        }
                    }

                    childIDTable.Add(i, row);
                }

                // One WriteCommand writes both the ID table and the output time, in that order.
                WriteCommand writeCommandTable = new WriteCommand(SelectedPortInfo, true, true, this);
                var childIDWriteResult = writeCommandTable.WriteChildIDTable(
                    childIDTable);
                // A failed write ends reception and returns without calling RevertMode.
                if (childIDWriteResult.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                {
                    this.ExecuteEnd();
                    this.receptionIdDispSetLabel.Checked = false;
                    return;
                }

                //出力時間設定時
                var trOutputWriteResult = writeCommandTable.WriteTROutputOnTimes(
                    Convert.ToInt32(this.outputTimeSettingVal));
                // outputTimeSettingVal has passed IsOutputTimeSetVal, so the conversion above sees
                // a value from 50 to 1000; a failed write is handled like a failed table write.
                if (trOutputWriteResult.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                {
                    this.ExecuteEnd();
                    this.receptionIdDispSetLabel.Checked = false;
                    return;
                }

                // デバイスモード復帰
                bool isSuccess = this.RevertMode();

                // 受信確定
                this.receptionIdDispSetLabel.Checked = false;

                // The settings are read back only when the reset succeeded, but the completion
                // dialog is shown in both cases.
                if (isSuccess)
                {
                    // 情報更新
                    this.ReadMasterInfo();
                }

                // 登録完了のダイアログを出して終了
                MessageUtils.ShowInformation(
                    ResourceMessage.M0508_I_MasterSettingComplete,
                    this,
                    MessageBoxButtons.OK,
                    MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // アクセス抑止を解除する
                ControlUtils.SetToolTip(
                    serialPortCommunicatingLabel,
                    toolTip1,
                    string.Empty);
                // Timer callbacks go back to being raised on pool threads, and the blocking and
                // abort flags are cleared so the next tick can work again.
                this.SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
                readCommandForExecute.CallAbort = false;
                readCommandForModeChecker.CallAbort = false;
                directiveCommandForElapsed.CallAbort = false;
            }
        }

        /// <summary>
        /// 戻るボタンをクリックされた場合に呼び出されるイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void BackButton_Click(object sender, EventArgs e)
        {
            // Uses the same guard as registration: marshal timer callbacks, block them, raise the
            // abort flags and pause before any dialog or port access.
            try
            {
                this.SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // タイマーのアクセスを抑止する。
                readCommandForExecute.CallAbort = true;
                readCommandForModeChecker.CallAbort = true;
                directiveCommandForElapsed.CallAbort = true;
                Thread.Sleep(500);

                // ConfirmTermination(false) may end reception, reset the device and ask about
                // discarding changed input; false keeps the screen open.
                if (!this.ConfirmTermination(false))
                {
                    return;
                }

                // The three view menu check states are saved at fixed indexes 0 to 2 before
                // leaving.
                MenuState[0] = this.dispNamesAreaToolStripMenuItem.Checked;
                MenuState[1] = this.dispParentDeviceOnTimeAreaToolStripMenuItem.Checked;
                MenuState[2] = this.dispReceiveChildDeviceIDAreaToolStripMenuItem.Checked;

                // 戻る
                this.BackTo();
            }
            finally
            {
                // アクセス抑止を解除する
                this.SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
                readCommandForExecute.CallAbort = false;
                readCommandForModeChecker.CallAbort = false;
                directiveCommandForElapsed.CallAbort = false;
            }
        }

        /// <summary>
        /// 画面終了前時に(ドロップダウンメニューの終了やアプリケーションの終了など)、呼び出される関数です。
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void SettingSlaveDeviceForm_FormClosing(
            object sender, FormClosingEventArgs e)
        {
            // Runs on every close of the form. When IsApplicationEndTime is already set, no dialog
            // is shown and ExecuteClosing is not called here. Otherwise the exit question is
            // asked, and a cancel keeps the form open through e.Cancel.
            try
            {
                this.SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // タイマーのアクセスを抑止する。
                readCommandForExecute.CallAbort = true;
                readCommandForModeChecker.CallAbort = true;
                directiveCommandForElapsed.CallAbort = true;
                Thread.Sleep(500);

                if (this.IsApplicationEndTime == false)
                {
                    if (this.ConfirmTermination(true) == false)
                    {
                        // キャンセル
                        e.Cancel = true;
                        return;
                    }

                    // 各種終了処理
                    this.ExecuteClosing();
                }
            }
            finally
            {
                // アクセス抑止を解除する
                this.SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
                readCommandForExecute.CallAbort = false;
                readCommandForModeChecker.CallAbort = false;
                directiveCommandForElapsed.CallAbort = false;
            }
        }

        /// <summary>
        /// 子IDラベルのマウスダウン時に動かされるイベント処理です
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void ChildId_MouseDown(object sender, MouseEventArgs e)
        {
            // DoDragDrop blocks until the drop ends. While reception is on, both timer callbacks
            // are told to skip their work for that time, and finally lets them resume if reception
            // is still on.
            try
            {
                this.SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                if (this.receptionIdDispSetLabel.Checked)
                {
            	    // ドラッグアンドドロップ処理中は受信ID確定Timerを停止する
            	    this.IsReceptionIDTimerStopped = true;
        	        this.IsModeCheckTimerStopped = true;
	            }

                if (e.Button == MouseButtons.Left)
                {
                    // sender is cast to Label, so this handler works only when attached to Label
                    // controls.
                    var label = (Label)sender;

                    // 空白のときはドラッグアンドドロップ処理を無効にします
                    if (string.IsNullOrEmpty(label.Text))
                    {
                        return;
                    }

                    // ドラッグアンドドロップ処理を呼び出します
                    var text = label.Text;
                    // Offers the label text with every effect allowed; the returned effect is None
                    // when nothing was dropped.
                    var result = label.DoDragDrop(text, DragDropEffects.All);

                    // ドラッグアンドドロップ処理が中断された場合は、
                    // カーソルを標準カーソルに戻します
                    if (result == DragDropEffects.None)
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            finally
            {
            	 if (this.receptionIdDispSetLabel.Checked)
                 {
            	     // ドラッグアンドドロップが終了したので、受信ID確定Timerを再開する
            	     this.IsReceptionIDTimerStopped = false;
            	     this.IsModeCheckTimerStopped = false;
            	 }
                this.SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
            }
        }
        #endregion

        #region privateメソッド

        /// <summary>
        /// マスタ本体情報を読み込み
        /// </summary>
        private void ReadMasterInfo()
        {
            // Reads the child ID table and then the setting info through one ReadCommand. Both the
            // display and the current-value arrays that ConfirmTermination compares with the
            // inputs are filled from these reads. A failed table read writes a message to the
            // console and skips both steps.
            var command = new ReadCommand(SelectedPortInfo, true, true, this);

            // 子ID情報読み込み
            var childIDResult = command.ReadChildIDTableInfo();
            if (childIDResult.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                Console.WriteLine(SettingFileInputValueError);
                return;
            }

            // 子No.1の行のIndexから始める
            var i = 2;

            // childIDCurrentVal初期化
            var childIDRow = 0;

            // The layout alternates rows: odd rows 1, 3, ..., 15 hold input, and even rows 2, 4,
            // ... show the device's current ID in column 2. So i moves by two while childIDRow
            // counts one per table entry.
            foreach (KeyValuePair<string, List<string>> item in childIDResult.IDTableData.Values)
            {
                if (item.Key != CurrentValueNone)
                {
                    // Real IDs are shown as seven digits, e.g. "123" becomes "0000123";
                    // CurrentValueNone is shown unchanged.
                    childSettnigTableLayoutPanel.GetControlFromPosition(
                        2, i).Text = item.Key.PadLeft(7, '0');
                }
                else
                {
                    childSettnigTableLayoutPanel.GetControlFromPosition(
                        2, i).Text = item.Key;
                }

                // Column 0 of childIDCurrentVal takes the displayed text, so a real ID is stored
                // padded.
                childIDCurrentVal[childIDRow, 0] =
                    childSettnigTableLayoutPanel.GetControlFromPosition(2, i).Text;
                if (item.Key != CurrentValueNone)
                {
                    // Device outputs are indexed 0 to 7, while checkbox names and
                    // childIDCurrentVal columns use 1 to 8, hence j + 1.
                    for (int j = 0; j < 8; j++)
                    {
                        var checkBox = (CheckBox)this.FindControlByFieldName(
                            this,
                            string.Format(OutputCheckBoxNameFormat, childIDRow + 1, j + 1));
                        if (checkBox == null)
                        {
                            // A missing checkbox field stops the whole refresh, leaving later rows
                            // and the output time unread.
                            return;
                        }

                        // Only the string "1" counts as on. On cells get CurrentCellBackColor and
                        // store "1"; off cells get SetCellBackColor and store null, matching the
                        // encoding FetchChildInputValue uses.
                        if (item.Value[j] != "1")
                        {
                            checkBox.Checked = false;
                            checkBox.BackColor = this.SetCellBackColor;
                            childIDCurrentVal[childIDRow, j + 1] = null;
                        }
                        else
                        {
                            checkBox.Checked = true;
                            checkBox.BackColor = this.CurrentCellBackColor;
                            childIDCurrentVal[childIDRow, j + 1] = "1";
                        }
                    }
                }
                else
                {
                    // A row without an ID clears all eight of its outputs.
                    for (int j = 1; j <= 8; j++)
                    {
                        var checkBox = (CheckBox)this.FindControlByFieldName(
                            this,
                            string.Format(OutputCheckBoxNameFormat, childIDRow + 1, j));
                        if (checkBox == null)
                        {
                            return;
                        }

                        checkBox.Checked = false;
                        checkBox.BackColor = this.SetCellBackColor;
                        childIDCurrentVal[childIDRow, j] = null;
                    }
                }

                i += 2;

                childIDRow++;
            }

            // 子ID 設定部の入力値更新
            int inputRow = 1;
            int currentRow = 2;

            // Copies each current ID into the input row above it, pairing rows 2→1, 4→3 up to
            // 16→15. CurrentValueNone becomes an empty input, so the inputs match the device after
            // a refresh.
            while (inputRow < 16)
            {
                var currentIdText
                    = childSettnigTableLayoutPanel.GetControlFromPosition(2, currentRow).Text;
                if (currentIdText == CurrentValueNone)
                {
                    childSettnigTableLayoutPanel.GetControlFromPosition(2, inputRow).Text = null;
                }
                else
                {
                    childSettnigTableLayoutPanel.GetControlFromPosition(
                    2, inputRow).Text = currentIdText;
                }

                inputRow += 2;
                currentRow += 2;
            }

            // 本体設定情報
            var settingResult = command.ReadSettingInfo();

            // If the setting read fails, the output time fields keep their previous values.
            if (settingResult.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                return;
            }

            // 親送信機器の送信周期 現在機器値
            this.outputTimeCurrentValueLabel.Text
                = settingResult.TROutputOnTimes.ToString()+ TrOutputTimeUnit;
            // The label, the input box and outputTimeCurrentVal all receive the same number, e.g.
            // 500 and 500 plus TrOutputTimeUnit, so the output time counts as unchanged in
            // ConfirmTermination.
            this.outputTimeSettingValueTextBox.Text
                = settingResult.TROutputOnTimes.ToString();
            this.outputTimeCurrentVal = settingResult.TROutputOnTimes.ToString();
        }

        /// <summary>
        /// モード確認処理
        /// </summary>
        /// <param name="sender">イベントの送信元の型</param>
        /// <param name="e">イベントのデータ</param>
        private void ModeCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // ボタン処理中は、実行しない
            if (IsUITimeElapsedBlocked)
            {
                return;
            }

            // 通信処理が終了するまで、なにもしない
            if (readCommandForModeChecker.CallAbort
                || directiveCommandForElapsed.CallAbort)
            {
                return;
            }

            // TimerLockObject is shared with IDReception_Elapsed, so the two callbacks never talk
            // to the port at once. The ref overload records whether the lock was taken, so finally
            // exits only a lock it holds.
            object lockobj = TimerLockObject;
            bool isLockTake = false;
            try
            {
                // タイマーのロック
                Monitor.Enter(lockobj, ref isLockTake);

                // The stopped flag is checked inside the lock. A tick that waited for the other
                // callback therefore still skips if ExecuteEnd or a drag paused this work
                // meanwhile.
                if (this.IsModeCheckTimerStopped)
                {
                    return;
                }

               // モード確認Timerを停止する
               this.IsModeCheckTimerStopped = true;

                // モード確認処理
               SerialPortInfo serialPortInfo = SelectedPortInfo;
               // The shared command is pointed at the currently selected port on each tick.
               readCommandForModeChecker.SerialPortInfo = serialPortInfo;
                var result = readCommandForModeChecker.ReadMasterDeviceMonitorInfo();

               // エラーチェック
                if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                {
                    // 子ID確定をoffにする
                    this.ExecuteEnd();
                    // Invoke is needed because, outside the synchronized periods, this callback
                    // runs on a timer thread while the checkbox belongs to the UI thread.
                    this.Invoke(new Action(() =>
                    {
                      this.receptionIdDispSetLabel.Checked = false;
                    }));

                   // エラー処理は、行わず、終了(モード確認Timerは再開しない)
                    return;
                }

                // モードチェック
                if (result.ActionMode == DeviceActionMode.PC_ENTRY)
                {
                    // The flag is cleared here and after a successful mode change below, letting
                    // the next tick check again; every other exit leaves it set.
                    this.IsModeCheckTimerStopped = false;
                    return;
                }

                // モードチェックNGの場合は、ダイアログ表示
                DialogResult messageResult = DialogResult.Cancel;
                // Invoke runs the dialog synchronously on the UI thread, so messageResult holds
                // the answer once it returns. The lock stays held meanwhile, so
                // IDReception_Elapsed waits too.
                this.Invoke(new Action(() =>
                {
                    messageResult = MessageUtils.ShowError(
                        ResourceMessage.C0105_E_ReChangeTestMode,
                        this,
                        MessageBoxButtons.OKCancel,
                        MessageBoxDefaultButton.Button1);
                }));
                if (messageResult == DialogResult.Cancel)
                {
                    this.Invoke(new Action(() =>
                    {
                      this.receptionIdDispSetLabel.Checked = false;
                    }));

                    // 子ID確定をoff
                    this.ExecuteEnd();
                    return;
                }

                 // モード変更
                directiveCommandForElapsed.SerialPortInfo = serialPortInfo;
                // Uses the shared directiveCommandForElapsed, the same command whose CallAbort the
                // handlers above raise.
                if (!this.ChangeActionModeForElapsed(directiveCommandForElapsed))
                {
                    this.Invoke(new Action(() =>
                    {
                      this.receptionIdDispSetLabel.Checked = false;
                    }));

                    // エラー処理の表示は行わず、終了(モード変更エラーメッセージは出さない)
                    this.ExecuteEnd();
                    return;
                }

              // After a successful change, the reception checkbox is set on again and mode
              // checking resumes.
              this.Invoke(new Action(() =>
              {
                  this.receptionIdDispSetLabel.Checked = true;
              }));

               // モード確認Timerを再開する
               this.IsModeCheckTimerStopped = false;
            }
            catch (CommunicateAbortException)
            {
              // 処理なし
            }
            finally
            {
                // タイマーのロックを解除
                if (isLockTake)
                {
                    // On CommunicateAbortException the stopped flag stays set, so mode checking
                    // does not resume by itself.
                    Monitor.Exit(lockobj);
                }
            }
        }

        /// <summary>
        /// 受信ID確定処理
        /// </summary>
        /// <param name="sender">イベントの送信元の型</param>
        /// <param name="e">イベントのデータ</param>
        private void IDReception_Elapsed(object sender, ElapsedEventArgs e)
        {
            // ボタン処理中は、実行しない
            if (IsUITimeElapsedBlocked)
            {
                return;
            }

            // 通信処理が終了するまで、なにもしない
            if (readCommandForExecute.CallAbort)
            {
                return;
            }

            // Takes the same lock as ModeCheck_Elapsed, and the stopped flag is again tested
            // inside it.
            object lockobj = TimerLockObject;
            bool isLockTake = false;
            try
            {
                // タイマーのロック
                Monitor.Enter(lockobj, ref isLockTake);

                if (this.IsReceptionIDTimerStopped)
                {
                    return;
                }

                // 受信ID確定Timerを停止する
                this.IsReceptionIDTimerStopped = true;

                // 受信状況取得
                SerialPortInfo serialPortInfo = SelectedPortInfo;
                // The shared read command is pointed at the currently selected port on each tick.
                readCommandForExecute.SerialPortInfo = serialPortInfo;
                // A new child ID is taken only when the reported receive count differs from
                // prevCounter. prevCounter is -1 after ExecuteEnd, so the first reading only
                // records the count: -1 → 5 records 5, 5 → 5 does nothing, 5 → 6 adds the latest
                // ID.
                var result = readCommandForExecute.ReadMasterDeviceMonitorInfo();

                // エラーチェック
                if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                {
                    // 子ID確定をoffにする
                    this.ExecuteEnd();
                    this.Invoke(new Action(() =>
                    {
                      this.receptionIdDispSetLabel.Checked = false;
                    }));

                    // エラー処理は、行わず、終了(受信ID確定Timerは再開しない)
                    return;
                }

                // カウントチェック
                if (this.prevCounter == result.ReceiveCount || this.prevCounter == -1)
                {
                    // 前回のカウントを更新
                    this.prevCounter = result.ReceiveCount;

                    // 受信ID確定Timerを再開する
                    this.IsReceptionIDTimerStopped = false;
                    return;
                }

                // 前回のカウントを更新
                this.prevCounter = result.ReceiveCount;

                // 受信ID追加
                var childId = Convert.ToInt32(
                    result.LatestChildIDHighOrder + result.LatestChildIDLowOrder, 16);
                // The high and low parts are joined as text and parsed as hexadecimal, e.g. "01" +
                // "E240" gives 0x01E240 = 123456, shown as "0123456". The label update runs on the
                // UI thread through Invoke.
                this.Invoke(new Action(() => AddReceptionID(childId)));

                // 受信ID確定Timerを再開する
                this.IsReceptionIDTimerStopped = false;
            }
            catch (CommunicateAbortException)
            {
              // 受信ID確定Timerを再開しない
            }
            finally
            {
                // タイマーのロックを解除
                if (isLockTake)
                {
                    // On CommunicateAbortException the stopped flag stays set, so reception
                    // resumes only when the flag is cleared elsewhere, e.g. by ChildId_MouseDown
                    // or ConfirmTermination.
                    Monitor.Exit(lockobj);
                }
            }
        }

        /// <summary>
        /// 受信IDを追加します。
        /// </summary>
        /// <param name="childId">子ID</param>
        private void AddReceptionID(int childId)
        {
            // Rows are indexed 0 to 7, and an added ID always lands in row 0 with an empty child
            // No. while the rows above the chosen slot move down one.
            var childIdStr = childId.ToString("D7");

            // 最大の子ID数を取得
            int childMaxNum = 7;

            // 一番下の子IDが空の場合は一番上に挿入する
            if (string.IsNullOrEmpty(this.FindChildIDLabel(childMaxNum).Text))
            {
                // When the bottom row is empty, every row shifts down one, so only the empty
                // bottom row is overwritten.
                for (int i = childMaxNum; i > 0; i--)
                {
                    this.FindChildIDLabel(i).Text = this.FindChildIDLabel(i - 1).Text;
                    this.FindChildNoTextBox(i).Text = this.FindChildNoTextBox(i - 1).Text;
                }

                this.FindChildIDLabel(0).Text = childIdStr;
                this.FindChildNoTextBox(0).Text = string.Empty;
                return;
            }

            // 空の挿入箇所を探す
            for (int i = childMaxNum; i >= 0; i--)
            {
                // 空の挿入箇所が見つかった場合
                if (string.IsNullOrEmpty(this.FindChildNoTextBox(i).Text))
                {
                    // 見つかった挿入箇所から最上段まで順に繰り下げる
                    for (int j = i; j > 0; j--)
                    {
                        // Otherwise the lowest row with an empty child No. is overwritten by the
                        // rows above it; e.g. with row 5 empty, rows 0 to 4 move to 1 to 5. If
                        // every child No. is filled, the ID is not added.
                        this.FindChildIDLabel(j).Text =
                            this.FindChildIDLabel(j - 1).Text;
                        this.FindChildNoTextBox(j).Text =
                            this.FindChildNoTextBox(j - 1).Text;
                    }

                    // 最上段に挿入
                    this.FindChildIDLabel(0).Text = childIdStr;

                    // 子Noを空白にする
                    this.FindChildNoTextBox(0).Text = string.Empty;

                    return;
                }
            }
        }

        /// <summary>
        /// モード変更処理
        /// </summary>
        /// <returns>bool成功がtrue　失敗がfalse</returns>
        private bool ChangeActionMode()
        {
              // Creates a new DirectiveCommand, whereas ChangeActionModeForElapsed uses the shared
              // command passed in; both return true only when the error type is Success.
              var command = new DirectiveCommand(SelectedPortInfo, true, true, this);
              var result = command.ChangeActionMode(DeviceActionMode.PC_ENTRY);
              if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
              {
                  return false;
              }

              return true;
        }

        /// <summary>
        /// モード変更処理：モード確認Timerから使用する
        /// </summary>
        /// <param name="directiveCmd">DirectiveCommand</param>
        /// <returns>bool成功がtrue　失敗がfalse</returns>
        private bool ChangeActionModeForElapsed(DirectiveCommand directiveCmd)
        {
              var result = directiveCmd.ChangeActionMode(DeviceActionMode.PC_ENTRY);
              if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
              {
                  return false;
              }

              return true;
        }

        /// <summary>
        /// デバイスモードをNormalに戻す
        /// </summary>
        /// <returns>bool成功がtrue　失敗がfalse</returns>
        private bool RevertMode()
        {
            // Issues a software reset through a new DirectiveCommand and reports only whether the
            // command's error type was Success.
            var command = new DirectiveCommand(
                SelectedPortInfo, true, true, this);
            var result = command.SoftWareReset();

            // エラーがあった場合は一旦終了
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 終了確認処理を行います。
        /// </summary>
        /// <param name="isApplicationExit">アプリケーション終了の場合、true。それ以外の場合 false。</param>
        /// <returns>OKならTrue NG(dialog検索でCancelが押されたとき)ならFalse</returns>
        private bool ConfirmTermination(bool isApplicationExit)
        {
        	// Returns false to keep the screen. For a screen change, it first offers to end
        	// reception, then compares the inputs with the device values. For application exit, it
        	// only asks whether to exit. On either path, RevertMode runs at the end when a port is
        	// shown, so with reception on a screen change resets the device twice.
        	if (!isApplicationExit)
        	{
                // 受信ID確定中の場合は終了ダイアログを出力する
                if (this.receptionIdDispSetLabel.Checked)
                {
                	// 子ID受信終了ダイアログ表示
                	var confirmResult = MessageUtils.ShowQuestion(
                    	ResourceMessage.M0503_Q_EndReception,
                    	this,
                    	MessageBoxDefaultButton.Button1);

                	// キャンセルを押したら終了
                	if (confirmResult == DialogResult.Cancel)
                	{
                        // Cancelling clears both stopped flags so the timer callbacks do their
                        // work again once unblocked.
                        IsModeCheckTimerStopped = false;
                        IsReceptionIDTimerStopped = false;

                    	return false;
                	}

                   //クローズ処理
                	this.ExecuteEnd();

                    // デバイスモード復帰
                    RevertMode();

                    // 子ID確定をoffにする
                    receptionIdDispSetLabel.CheckState = CheckState.Unchecked;
                }

                // 設定値と値が異なるか確認
                // 設定値入力状態であれば変数格納
                bool isMatching = true;
                // Refreshes all three setting sources from the controls before the comparison.
                FetchChildInputValue();
                FetchOutputTimeSettingValue();
                FetchMasterInputValue();

                // 子ID情報
                for (int i = 0; i < 8; i++)
                {
                    // Each row has ten columns: 0 is the ID, 1 to 8 the outputs, 9 the name. A
                    // current value of CurrentValueNone counts as unchanged while the input is
                    // empty; any other current value must equal the input exactly, so null against
                    // "1" is a change.
                    for (int j = 0; j < 10; j++)
                    {
                        // 未設定の場合は"none"表示
                        if (childIDCurrentVal[i, j] == CurrentValueNone
                        && !string.IsNullOrEmpty(childIDSettingVal[i, j]))
                        {
                            isMatching = false;
                        }

                        // 未設定以外の場合はもともと入っていた値と比較
                        else if (childIDCurrentVal[i, j] != CurrentValueNone
                        && childIDCurrentVal[i, j] != childIDSettingVal[i, j])
                        {
                            isMatching = false;
                        }
                    }
                }

                // 本体設定
                // 本体名
                for (int index = 0; index < 2; index++)
                {
                    // Index 0 is the device number and index 1 the device name.
                    if (masterSettingVal[index] != masterCurrentVal[index])
                    {
                        isMatching = false;
                    }
                }

                // 出力時間
                if (outputTimeSettingVal != outputTimeCurrentVal)
                {
                    isMatching = false;
                }

                // 値が違った場合
                if (!isMatching)
                {
                    // 入力（設定）値破棄のダイアログを出力する
                    var confirmResult = MessageUtils.ShowQuestion(
                        ResourceMessage.M0513_Q_DiscardToInputValue,
                        this,
                        MessageBoxDefaultButton.Button1);
                    // Cancelling the discard question keeps the screen; OK goes on to the reset
                    // below.
                    if (confirmResult == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
        	}
        	else
        	{
                // アプリケーション終了の場合は終了ダイアログを出力する
                var confirmResult = MessageUtils.ShowQuestion(
                    ResourceMessage.C0110_Q_ApplicationExit,
                    this,
                    MessageBoxDefaultButton.Button1);
                if (confirmResult == DialogResult.Cancel)
                {
                    IsModeCheckTimerStopped = false;
                    IsReceptionIDTimerStopped = false;

                    return false;
                }
            }

            // ポートを開いていない時にはエラー回避のためリターン
            string connectPort = serialPortStatusValueLabel.Text;
            // When the status label shows "-", the reset is skipped and true is still returned.
            if (connectPort == "-")
            {
                return true;
            }

            //デバイスモード変更
            RevertMode();

            return true;
        }

        /// <summary>
        /// 子IDのチェックを行います。
        /// </summary>
        /// <returns>True or False</returns>
        private bool IsChildIDSetVal()
        {
            // 設定値入力状態であれば変数格納
            FetchChildInputValue();
            // Each non-empty ID must be exactly seven characters, pass IsNumCheck or equal
            // "0000000", and lie from 0 to 1048575. For example, "12345" fails on length and
            // "2000000" on range. Full-width digits were already converted by
            // FetchChildInputValue.
            for (int i = 0; i < 8; i++)
            {
                string childIDStr = childIDSettingVal[i, 0];

                if (childIDStr != null)
                {
                    // 文字列の長さが7桁であるか
                    if (childIDStr.Length == 7)
                    {
                        // 数値かどうか
                        if (!IsNumCheck(childIDStr) && childIDStr != "0000000")
                        {
                            return false;
                        }

                        // 数値の範囲か
                        int childID = Convert.ToInt32(childIDStr);
                        if (childID < 0 || 1048575 < childID)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                // 同じ子ID入力されていないかどうか
                for (int j = i + 1; j < 8; j++)
                {
                    // Any two rows holding the same non-empty ID fail the check.
                    string childIDStrS2
                        = childIDSettingVal[j, 0];
                    if (childIDStr != null && childIDStr == childIDStrS2)
                    {
                        return false;
                    }
                }
            }

            // 子IDの片方だけだったらチェックに入る
            for (int i = 0; i < 8; i++)
            {
                // The eight outputs are joined into a string of 0s and 1s, e.g. outputs 1 and 3
                // give "10100000". A row must have both an ID and at least one output, or neither.
                string output = null;
                for (int j = 1; j < 9; j++)
                {
                    if (string.IsNullOrEmpty(childIDSettingVal[i, j]))
                    {
                        output += "0";
                    }
                    else
                    {
                        output += childIDSettingVal[i, j];
                    }
                }

                string zeroString = "00000000";
                if (childIDSettingVal[i, 0] == null && output != zeroString)
                {
                    return false;
                }

                if (childIDSettingVal[i, 0] != null && output == zeroString)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 出力時間のチェックを行います。
        /// </summary>
        /// <returns>True or False</returns>
        private bool IsOutputTimeSetVal()
        {
            // Accepts only a numeric value from 50 to 1000 inclusive: an empty input or "30"
            // returns false, while "500" returns true.
            FetchOutputTimeSettingValue();

            // 設定値出力時間チェック
            // 出力時間設定値入力状態で値があるか
            if (!string.IsNullOrEmpty(this.outputTimeSettingVal))
            {
                // 数値かどうか
                if (!IsNumCheck(this.outputTimeSettingVal))
                {
                    return false;
                }

                // ミリ秒の範囲か
                int seconds
                    = Convert.ToInt32(this.outputTimeSettingVal);
                if (seconds >= 50 && seconds <= 1000)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 本体名の検査を行います。
        /// </summary>
        /// <returns>True or False</returns>
        private bool IsMasterDeviceNumVal()
        {
            // An empty device number or name passes; only values that are present are checked.
            FetchMasterInputValue();

            var masterDeviceNames = masterSettingVal[1];
            int indentCount = 8;     // 字下げ7に入力欄分の文字列加算

            // 本体設定値入力状態で値の有無をチェック
            if (masterSettingVal[0] != null)
            {
                // A device number must pass IsNumCheck and lie from 1 to 9999.
                if (!IsNumCheck(masterSettingVal[0]))
                {
                    return false;
                }

                // 数値の範囲か
                if (Convert.ToInt32(masterSettingVal[0]) < 1 ||
                Convert.ToInt32(masterSettingVal[0]) > 9999)
                {
                    return false;
                }
            }

            // 本体名いざれかの設定値入力バイト数(指定バイト数以下か確認)
            if (masterSettingVal[1] != null
            && Encoding.GetEncoding(JaEncode).GetByteCount(masterDeviceNames) > indentCount * 4)
            {
                return false;
            }

            // The device name and each row's name in column 9 may be at most indentCount * 4 = 32
            // bytes in the JaEncode encoding. Child names come from childIDSettingVal as last
            // fetched, since this method fetches only the master inputs.
            for (int i = 0; i < 8; i++)
            {
                // 子IDいざれかの設定値入力バイト数(指定バイト数以下か確認)
                if (childIDSettingVal[i, 9] != null
                && Encoding.GetEncoding(JaEncode).GetByteCount(childIDSettingVal[i, 9]) > indentCount * 4)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 終了処理を行います。
        /// </summary>
        /// <returns>true or false</returns>
        private bool ExecuteEnd()
        {
            // 終了
            this.IsReceptionIDTimerStopped = true;
            // Sets both stopped flags first, so a callback waiting on the lock skips its work,
            // then stops, disposes and nulls both timers; SetTimerSynchronizing skips them
            // afterwards. The status bar is reached through Invoke because callers may run on a
            // timer thread. Returns true in every case.
            this.IsModeCheckTimerStopped = true;

            // 前回値をリセット
            this.prevCounter = -1;

            if (this.modeCheckTimer != null)
            {
                this.modeCheckTimer.Stop();
                this.modeCheckTimer.Close();
                this.modeCheckTimer.Dispose();
                this.modeCheckTimer = null;
            }

            if (this.receptionIDTimer != null)
            {
                this.receptionIDTimer.Stop();
                this.receptionIDTimer.Close();
                this.receptionIDTimer.Dispose();
                this.receptionIDTimer = null;
            }

            this.Invoke(new Action(() =>
            {
              // ステイタスバーの　処理状態を終了する
              ControlUtils.SetToolTip(
                  this.serialPortCommunicatingLabel,
                  this.toolTip1,
                  string.Empty);
              this.statusStrip.Refresh();
            }));

            return true;
        }

        /// <summary>
        /// フォームのFieldNameで検索してコントロールのインスタンスを取得します。
        /// </summary>
        /// <param name="frm">検索対処のフォーム</param>
        /// <param name="name">FieldName</param>
        /// <returns>コントロール</returns>
        private object FindControlByFieldName(Form frm, string name)
        {
            // Looks up an instance field by name through reflection on the form's runtime type;
            // DeclaredOnly excludes fields declared in base classes. Returns null when no such
            // field exists, and callers cast the result to the control type they expect.
            var type = frm.GetType();
            var field = type.GetField(
                name,
                BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

            // 先を参照して存在しなかった場合はnullを返す
            if (field == null)
            {
                return null;
            }

            return field.GetValue(frm);
        }

        /// <summary>
        /// 本体設定入力値取得
        /// </summary>
        private void FetchMasterInputValue()
        {
            // 送信機器で検索の入力値取得
            if (string.IsNullOrEmpty(this.masterDeviceNumSetTextBox.Text))
            {
                this.masterSettingVal[0] = null;
            }
            else
            {
                // Full-width digits are converted first, so "１２" is stored as "12"; an empty box
                // stores null, which the validators treat as unset.
                this.masterSettingVal[0]
                    = this.ConvertNumeric(this.masterDeviceNumSetTextBox.Text);
            }

            // 親送信機器名の入力値取得
            if (string.IsNullOrEmpty(this.masterDeviceNameSetTextBox.Text))
            {
                this.masterSettingVal[1] = null;
            }
            else
            {
                this.masterSettingVal[1] = this.masterDeviceNameSetTextBox.Text;
            }
        }

        /// <summary>
        /// 子ID入力値取得
        /// </summary>
        private void FetchChildInputValue()
        {
            // 8個の設定値を取得
            for (int i = 0; i < 8; i++)
            {
                // 子IDの入力値取得
                var childIDTextBox = (TextBox)this.FindControlByFieldName(
                    this,
                    string.Format(ChildIDFieldNameFormat, (i + 1)));
                // Fills row i of childIDSettingVal: column 0 gets the ID from the field named by
                // ChildIDFieldNameFormat, column 9 the name, and columns 1 to 8 "1" or null per
                // checkbox.
                if (string.IsNullOrEmpty(childIDTextBox.Text))
                {
                    this.childIDSettingVal[i, 0] = null;
                }
                else
                {
                    this.childIDSettingVal[i, 0]
                        = this.ConvertNumeric(childIDTextBox.Text);
                }

                if (string.IsNullOrEmpty(this.FindChildNameTextBox(i).Text))
                {
                    this.childIDSettingVal[i, 9] = null;
                }
                else
                {
                    this.childIDSettingVal[i, 9]
                        = this.FindChildNameTextBox(i).Text;
                }

                for (int j = 1; j < 9; j++)
                {
                    // 各IDのチェックボックスの入力値取得
                    var checkBox
                        = (CheckBox)this.FindControlByFieldName(
                            this,
                            string.Format(OutputCheckBoxNameFormat, (i + 1), j));

                    // チェックが入っている場合は変数に1を格納
                    if (checkBox.Checked)
                    {
                        this.childIDSettingVal[i, j] = "1";
                    }

                    // チェックが入っていない場合はnullを格納
                    else
                    {
                        this.childIDSettingVal[i, j] = null;
                    }
                }
            }
        }

        /// <summary>
        /// 出力時間入力値取得
        /// </summary>
        private void FetchOutputTimeSettingValue()
        {
            // An empty box stores null, which IsOutputTimeSetVal rejects.
            if (!string.IsNullOrEmpty(this.outputTimeSettingValueTextBox.Text))
            {
                this.outputTimeSettingVal
                    = this.ConvertNumeric(this.outputTimeSettingValueTextBox.Text);
            }
            else
            {
                this.outputTimeSettingVal = null;
            }
        }

        /// <summary>
        /// 全角数字入力時に半角数字に置換します。
        /// </summary>
        /// <param name="st">変換対象の文字列</param>
        /// <returns>一部置換後の文字列</returns>
        private string ConvertNumeric(string st)
        {
            // 0～9の数字なら0～9を返す
            if (!string.IsNullOrEmpty(st))
            {
                // Each matched character is shifted down by 0xFF10 - 0x0030. For full-width digits
                // this gives ASCII digits, e.g. '５' (U+FF15) becomes '5' (U+0035). Empty or null
                // input is returned unchanged.
                return Regex.Replace(
                    st, "[０-９ａ-ｚＡ-Ｚ：]", delegate(Match p) { return ((Char)(p.Value[0] - 0xFF10 + 0x0030)).ToString(); });
            }
            else
            {
                return st;
            }
        }

        /// <summary>
        /// 設定ファイルの不正をチェックする
        /// </summary>
        /// <param name="sr">sr</param>
        /// <returns>True or False</returns>
        private bool IsSettingFileFormat(Stream sr)
        {
            // Reads the first 29 lines with the installLangEncode encoding, checks each one and
            // stores it in lineData; any failed check returns false at once. lineData is replaced
            // at the start, so after a failure it holds only the lines read so far.
            StreamReader stream = null;
            bool isSuccess;
            try
            {
                // 最大行数で確保
                lineData = new string[29];

                using (stream = new StreamReader(sr, Encoding.GetEncoding(installLangEncode)))
                {
                    for (int lineIndex = 0; lineIndex < 29; lineIndex++)
                    {
                        // ファイルから1行読み込む
                        var line = stream.ReadLine();

                        // 子NO.行の場合
                        if (lineIndex >= 3 && lineIndex <= 10 && line.Length - line.Replace("\t", string.Empty).Length != 10)
                        {
                            return false;
                        }

                        // タブで値ごとに分割
                        var value = line.Split("\t".ToCharArray());

                        // 子ID行、本体名行、機器名行、が空
                        if (lineIndex < 13 && lineIndex != 11 && string.IsNullOrEmpty(value[0]))
                        {
                            return false;
                        }

                        // 入力値不足
                        if (lineIndex == 2)
                        {
                            if (value.Length < 11)
                            {
                                return false;
                            }

                            for (int i = 0; i < 11; i++)
                            {
                                if (string.IsNullOrEmpty(value[i]))
                                {
                                    return false;
                                }
                            }
                        }

                        // データ退避
                        this.lineData[lineIndex] = line;
                    }
                }

                // Disposing the StreamReader at the end of the using block also closes the passed
                // stream.
                isSuccess = true;
            }
            catch (FileLoadException)
            {
                isSuccess = false;
            }
            catch (UnauthorizedAccessException)
            {
                isSuccess = false;
            }
            catch (Exception)
            {
                // Every exception, not only the two types above, yields false.
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// タイマーの排他制御を行います。
        /// </summary>
        /// <param name="isSync">排他フラグ</param>
        private void SetTimerSynchronizing(bool isSync)
        {
            // NULLチェック
            if (this.modeCheckTimer != null)
            {
                // With the form as SynchronizingObject, System.Timers.Timer raises Elapsed through
                // the form on its UI thread; null restores raising it on a thread-pool thread.
                // Timers already disposed by ExecuteEnd are null and skipped.
                if (isSync)
                {
                    this.modeCheckTimer.SynchronizingObject = this;
                }
                else
                {
                    this.modeCheckTimer.SynchronizingObject = null;
                }
            }

            if (this.receptionIDTimer != null)
            {
                if (isSync)
                {
                    this.receptionIDTimer.SynchronizingObject = this;
                }
                else
                {
                    this.receptionIDTimer.SynchronizingObject = null;
                }
            }
        }

        /// <summary>
        /// 子Noテキストボックスを
        /// FieldNameの"childNoTextBox"+rowIndex + 1で取得します。
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        /// <returns>子Noテキストボックス</returns>
        private TextBox FindChildNoTextBox(int rowIndex)
        {
            // rowIndex is zero-based, so 0 looks up childNoTextBox1; a missing field yields null
            // through the cast.
            return (TextBox)FindControlByFieldName(
                this, "childNoTextBox" + (rowIndex + 1));
        }

        /// <summary>
        /// 子機器名テキストボックスを
        /// FieldNameの"childNameTextBox"+rowIndex + 1で取得します。
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        /// <returns>子機器名テキストボックス</returns>
        private TextBox FindChildNameTextBox(int rowIndex)
        {
            // rowIndex 0 looks up childNameTextBox1; FetchChildInputValue reads this for column 9.
            return (TextBox)FindControlByFieldName(
                this, "childNameTextBox" + (rowIndex + 1));
        }

        /// <summary>
        /// 子IDラベルを
        /// FieldNameの"childIDLabel"+rowIndex + 1で取得します。
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        /// <returns>子IDラベル</returns>
        private Label FindChildIDLabel(int rowIndex)
        {
            // rowIndex 7 looks up childIDLabel8, the last row AddReceptionID uses.
            return (Label)FindControlByFieldName(
                this, "childIDLabel" + (rowIndex + 1));
        }

        /// <summary>
        /// 子機器名ラベルを
        /// FieldNameの"childNameLabel"+rowIndex + 1で取得します。
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        /// <returns>子機器名ラベル</returns>
        private Label FindChildNameLabel(int rowIndex)
        {
            // rowIndex 0 looks up childNameLabel1; a missing field yields null.
            return (Label)FindControlByFieldName(
                this, "childNameLabel" + (rowIndex + 1));
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form's own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}

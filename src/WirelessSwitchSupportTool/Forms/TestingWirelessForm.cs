/*
 * Runs a wireless test screen: Start switches the device to TEST mode over the serial port, then
 * two System.Timers timers poll it. One checks that the mode stays TEST; the other reads monitor
 * info and, whenever the receive count changes, appends the latest child ID and RSSI to a
 * timestamped text file and to a rolling 100-row grid. Both timer handlers take one static lock,
 * and each sets its own static stopped flag while it runs, which also disables its timer. End,
 * Back and closing set a static block flag, route timer ticks to the UI thread and request aborts
 * on both read commands before ending, and ExecuteEnd stops and disposes the timers and can send a
 * software reset.
 */
namespace WirelessSwitchSupportTool.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;

    using WirelessSwitchSupportTool.Commons;
    using WirelessSwitchSupportTool.Communications;
    using WirelessSwitchSupportTool.FormControl;
    using WirelessSwitchSupportTool.Properties;

    using Timer = System.Timers.Timer;

    /// <summary>テスト中画面クラスです。</summary>
    public class TestingWirelessForm : BaseForm
    {
        #region コード解析警告抑止
        /// <summary>読み取りコマンド通信１です。</summary>
        /// <remarks>コード解析結果抑止を必要とするため、static とします。</remarks>
        private static ReadCommand readCommandForModeCheck = null;

        /// <summary>読み取りコマンド通信２です。</summary>
        /// <remarks>コード解析結果抑止を必要とするため、static とします。</remarks>
        private static ReadCommand readCommandForExecuteTest = null;

        /// <summary>時間経過ハンドルオブジェクトのロック用オブジェクトです。</summary>
        private static object TimerLockObject = new object();

        /// <summary>時間経過処理をブロックするフラグです。</summary>
        private static bool IsUITimeElapsedBlocked = false;

        /// <summary>データ読み取りタイマ実行停止フラグです。</summary>
        /// <remarks>コード解析結果抑止を必要とするため、staticとします。</remarks>
        private static bool IsExecuteTestTimerStoppedValue = false;

        /// <summary>モード確認タイマ実行停止フラグです。</summary>
        /// <remarks>コード解析結果抑止を必要とするため、staticとします。</remarks>
        private static bool IsModeCheckTimerStoppedValue = false;
        #endregion

        #region Const
        /// <summary>Record の format です。</summary>
        /// <remarks>{0}:区切り文字を表します。</remarks>
        /// <remarks>{1}:計測タイミングの取得時刻を表します。"yyyy/M/d H:mm:ss" 形式です。</remarks>
        /// <remarks>{2}:子機 ID を表します。7 桁です。</remarks>
        /// <remarks>{3}:RSSI を表します。</remarks>
        private const string TestResultFileRecordFormat = "{1}{0}{2}{0}{3} dBm";

        /// <summary>Record の区切り文字です。</summary>
        private const string TestResultFileRecordSeparator = "\t";

        /// <summary>Record の時間 format です。</summary>
        private const string TestResultFileRecordDateTimeFormat = "yyyy/M/d H:mm:ss";

        /// <summary>テスト結果ファイルのファイル名称の時間 format です。</summary>
        private const string TestResultFileFileNameDateTimeFormat = "yyyyMMddHHmmss";

        /// <summary>テスト結果ファイルのファイル名称の format です。</summary>
        /// <remarks>{0}:エクスポート時刻です。</remarks>
        private const string TestResultFileFileNameFormat = "{0}.wirelesstest.txt";

        /// <summary>最大表示テスト実施結果数です。</summary>
        private const int MaxDisplayTestResultCount = 100;
        #endregion

        /// <summary>前回受信カウンタです。</summary>
        private int prevCounter = -1;

        /// <summary>テスト結果ファイルのエクスポート先のファイルパスです。</summary>
        private string testResultExportFilePath;

        /// <summary>モードチェック用タイマです。</summary>
        private Timer modeCheckTimer;

        /// <summary>読み取りコマンド用タイマです。</summary>
        private Timer executeTestTimer;

        /// <summary>指示コマンド通信です。</summary>
        private DirectiveCommand directiveCommand;

        #region コンストラクタ

        /// <summary>インスタンスを生成します。</summary>
        public TestingWirelessForm()
        {
            // Builds the controls and wires Load, FormClosing and the three button Click handlers
            // to the handlers in this class.
            this.InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>EX 時間経過実行イベント停止フラグを取得および設定します。</summary>
        /// <value>
        /// <list type="bullet">
        /// <item><c>true</c>：処理中</item>
        /// <item><c>false</c>：未処理中</item>
        /// </list>
        /// </value>
        private bool IsExecuteTestTimerStopped
        {
            get
            {
                return IsExecuteTestTimerStoppedValue;
            }

            // Setting true disables executeTestTimer so it cannot tick again while a handler is
            // busy; setting false re-enables it. The backing flag is static while the timer
            // belongs to this instance, so with no timer yet only the flag changes.
            set
            {
                if (this.executeTestTimer != null)
                {
                    this.executeTestTimer.Enabled = !value;
                }

                IsExecuteTestTimerStoppedValue = value;
            }
        }

        /// <summary>モード確認タイマ実行停止フラグを取得および設定します。</summary>
        /// <value>
        /// <list type="bullet">
        /// <item><c>true</c>：処理中</item>
        /// <item><c>false</c>：未処理中</item>
        /// </list>
        /// </value>
        private bool IsModeCheckTimerStopped
        {
            get
            {
                return IsModeCheckTimerStoppedValue;
            }

            // Same rule as IsExecuteTestTimerStopped, applied to modeCheckTimer and its own static
            // flag.
            set
            {
                if (this.modeCheckTimer != null)
                {
                    this.modeCheckTimer.Enabled = !value;
                }

                IsModeCheckTimerStoppedValue = value;
            }
        }

        #endregion

        // ########################################################################
        #region イベントハンドラ

        #region BaseForm のイベント

        /// <summary>表示項目文言を設定します。</summary>
        protected override void SetDisplayItemText()
        {
            // ボタン
            ControlUtils.SetToolTip(this.startButton, this.toolTip1, ResourceDisplayText.TestingWirelessForm_StartButton);
            ControlUtils.SetToolTip(this.endButton, this.toolTip1, ResourceDisplayText.TestingWirelessForm_EndButton);

            // テスト実施結果表データグリッドビュー
            ControlUtils.SetToolTipForGridCell(this.Time.HeaderCell, ResourceDisplayText.TestingWirelessForm_TestResultDataGridView_TimeColumnHead);
            ControlUtils.SetToolTipForGridCell(this.ChildID.HeaderCell, ResourceDisplayText.TestingWirelessForm_TestResultDataGridView_ChildIDColumnHead);
            ControlUtils.SetToolTipForGridCell(this.RSSI.HeaderCell, ResourceDisplayText.TestingWirelessForm_TestResultDataGridView_RSSI_ColumnHead);

            // RSSI レベル色ラベル
            ControlUtils.SetToolTip(this.highLevelColorLabel, this.toolTip1, ResourceDisplayText.TestingWirelessForm_HighLevelColorLabel);
            ControlUtils.SetToolTip(this.lowLevelColorLabel, this.toolTip1, ResourceDisplayText.TestingWirelessForm_LowLevelColorLabel);

            // 戻るボタン
            ControlUtils.SetToolTip(this.backButton, this.toolTip1, ResourceDisplayText.CommonBackButton);

            // AboutMenu の表示テキストなどを設定します。
            this.SetCommonToolbarItemText(this.menuStrip, this.statusStrip, this.toolTip1);
        }

        #endregion

        /// <summary>画面のロードイベントです。</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>
        /// MSDN 2008 Member Design Guidelinesで、
        /// 「Avoid handling exceptions that the runtime handles by default.」 と記載されており、
        /// 「例外ハンドラコードを書かないようにする。」ことに設計されていることに基づいて
        /// 当該メソッドの例外処理をキャッチしないこととする。
        /// </remarks>
        private void TestingWirelessForm_Load(object sender, EventArgs e)
        {
            // Both read commands are static fields created only here, so End, Back and FormClosing
            // rely on Load having run before they set CallAbort on them; each timer handler uses
            // its own instance.
            readCommandForModeCheck = new ReadCommand(SelectedPortInfo, true, true, this);
            readCommandForExecuteTest = new ReadCommand(SelectedPortInfo, true, true, this);

            // ボタン制御
            this.backButton.Enabled = true;
            // Only Start and Back are usable at first; End becomes usable once both timers are
            // running.
            this.startButton.Enabled = true;
            this.endButton.Enabled = false;

            // 読み取り専用
            this.testResultDataGridView.ReadOnly = true;

            // テスト結果表の表示を初期化します。
            this.ClearDataGrid();
        }

        /// <summary>開始ボタン押下時のイベントです。</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void StartButton_Click(object sender, EventArgs e)
        {
            // 時間経過処理を未処理状態に変更します
            IsExecuteTestTimerStopped = false;
            // Clearing both flags ensures the handlers of the timers created below are not
            // skipped; while the timer fields are still null the setters change only the static
            // flags.
            IsModeCheckTimerStopped = false;

            // テスト開始時に前回受信回数を初期化します。
            prevCounter = -1;

            // タイムスタンプを含んだ名称でテスト結果ファイルを作成します。
            try
            {
                // The name is a 14-digit yyyyMMddHHmmss stamp followed by .wirelesstest.txt in
                // ThemaEnvironment.DataFolderPath. FileMode.CreateNew throws if that file already
                // exists, for example on two starts in the same second; the error is then shown
                // and no command is sent.
                var exportTime = DateTime.Now.ToString(TestResultFileFileNameDateTimeFormat);
                var exportFileName = string.Format(TestResultFileFileNameFormat, exportTime);
                this.testResultExportFilePath = Path.Combine(ThemaEnvironment.DataFolderPath, exportFileName);

                // 空のテスト結果ファイルを作成します。
                using (FileStream fileStream = new FileStream(this.testResultExportFilePath, FileMode.CreateNew))
                {
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowError(ex.Message, this);

                return;
            }

            // Kept in a field because ModeCheckTimer_Elapsed reuses it to resend the TEST mode
            // change.
            this.directiveCommand = new DirectiveCommand(SelectedPortInfo, true, true, this);

            DirectiveCommandResult result = this.directiveCommand.ChangeActionMode(DeviceActionMode.TEST);
            // Start goes on only if the mode change to TEST succeeds; on failure this handler
            // shows nothing, the empty result file stays, and the buttons and timers are left as
            // they were.
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                // 処理を中止します。
                return;
            }

            // モードチェック用読み取りタイマを生成します。(monitor情報取得はモード問わず可能)
            this.modeCheckTimer = new Timer();
            // The settings hold seconds while Timer.Interval takes milliseconds, so a setting of 2
            // becomes 2000.
            this.modeCheckTimer.Interval = 1000 * Settings.Default.TestingWirelessForm_ModeCheck_Interval_sec;
            this.modeCheckTimer.Elapsed += this.ModeCheckTimer_Elapsed;
            this.modeCheckTimer.Start();

            // 読み取り用タイマを生成します。
            this.ClearDataGrid();
            // ClearDataGrid refills the grid with 100 blank rows, which AddTestData then fills
            // from the top.
            this.executeTestTimer = new Timer();
            this.executeTestTimer.Interval = 1000 * Settings.Default.TestingWirelessForm_ExecuteTest_Interval_sec;
            this.executeTestTimer.Elapsed += this.ExecuteTestTimer_Elapsed;
            this.executeTestTimer.Start();

            // 実行ボタン制御
            this.startButton.Enabled = false;
            this.endButton.Enabled = true;

            // 実行ボタンフォーカス
            this.SelectNextControl(this.startButton, true, true, true, true);

            // 画面下部の通信中アイコン表示
            ControlUtils.SetToolTip(this.serialPortCommunicatingLabel, this.toolTip1, ResourceDisplayText.CommonStatusBar_CommunicatingMessage);
        }

        /// <summary>中止ボタン押下時のイベントです。</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void EndButton_Click(object sender, EventArgs e)
        {
            // メイン処理を実施していた場合は処理を中断します。
            try
            {
                // タイマ処理の動作ブロックおよび、時間経過の同期処理を行います。
                IsUITimeElapsedBlocked = true;
                // With SynchronizingObject set to the form, later Elapsed events are marshalled to
                // the UI thread, which is busy in this handler, so they cannot start new reads
                // until it returns; the block flag makes them return at once when they do run.
                this.SetTimerSynchronizing(true);

                // Requests an abort of reads in progress on the timer threads; the handlers treat
                // CommunicateAbortException as an aborted read and leave their timer disabled. The
                // 500 ms pause comes before the end confirmation.
                readCommandForModeCheck.CallAbort = true;
                readCommandForExecuteTest.CallAbort = true;
                Thread.Sleep(500);

                // メイン処理を中断
                if (!this.ExecuteEnd(true, true))
                {
                    // メイン処理の中止に失敗した場合は、返します。
                    return;
                }
            }
            finally
            {
                // Runs whether the test ended, the user cancelled the dialog or an exception was
                // thrown, so later reads are not aborted and, after a cancel, the timers tick on
                // thread-pool threads again.
                readCommandForModeCheck.CallAbort = false;
                readCommandForExecuteTest.CallAbort = false;
                IsUITimeElapsedBlocked = false;
                this.SetTimerSynchronizing(false);
            }
        }

        /// <summary>戻るボタン押下時のイベントです。</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void BackButton_Click(object sender, EventArgs e)
        {
            // Same guard sequence as EndButton_Click, except that the synchronizing object is set
            // before the block flag; both are in place before the 500 ms pause.
            try
            {
                // タイマ処理の動作ブロックおよび、時間経過の同期処理を行います。
                this.SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;
                readCommandForModeCheck.CallAbort = true;
                readCommandForExecuteTest.CallAbort = true;
                Thread.Sleep(500);

                // テスト終了処理（モード切り替え）
                if (!this.startButton.Enabled)
                {
                    // A test is running only when Start is disabled and End is enabled; ExecuteEnd
                    // then asks for confirmation, and if the user cancels, BackTo is not called
                    // and the screen stays.
                    if (this.endButton.Enabled)
                    {
                        if (!this.ExecuteEnd(true, true))
                        {
                            // 処理を中止します。
                            return;
                        }
                    }
                }

                // 画面を切り替えます。
                this.BackTo();
            }
            finally
            {
                // Also runs after BackTo; if a test was ended, the timers are null and
                // SetTimerSynchronizing does nothing.
                readCommandForModeCheck.CallAbort = false;
                readCommandForExecuteTest.CallAbort = false;
                IsUITimeElapsedBlocked = false;
                this.SetTimerSynchronizing(false);
            }
        }

        /// <summary>モード確認タイマのイベントです。</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void ModeCheckTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // 時間経過ブロックフラグを確認します。
            if (IsUITimeElapsedBlocked)
            {
                // ブロックされている場合は、処理を実施しません。
                return;
            }

            // Checked outside the lock so that ticks arriving during an abort return without
            // waiting for the other handler's read.
            if (readCommandForModeCheck.CallAbort)
            {
                return;
            }

            // ロックして排他制御を行います。
            lock (TimerLockObject)
            {
                // 実行停止中であれば、処理を行いません。
                if (this.IsModeCheckTimerStopped)
                {
                    // 実行停止中は、実施せず返します。
                    return;
                }

                // 他のスレッドでの読み取り処理を停止します。
                this.IsModeCheckTimerStopped = true;

                // On CommunicateAbortException the flag stays true, so this timer stays disabled
                // until the flag is cleared, for example by the cancel path of ExecuteEnd or
                // FormClosing, or by a new Start.
                try
                {
                    // The port is re-read from BaseForm.SelectedPortInfo on every tick, so a
                    // change to it applies to the next read.
                    readCommandForModeCheck.SerialPortInfo = BaseForm.SelectedPortInfo;

                    ReadMasterDeviceMonitorInfoResult monitorInfo = readCommandForModeCheck.ReadMasterDeviceMonitorInfo();

                    // モードの確認
                    if (monitorInfo.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                    {
                        // 読み取りに失敗した場合
                        this.ExecuteEnd(false, false);
                        // ExecuteEnd has already set both stopped flags and disposed the timers,
                        // so if the other handler is waiting on the lock, it finds its flag set
                        // and returns.
                        return;
                    }

                    // Each tick confirms that the device is still in the TEST mode set by Start.
                    if (monitorInfo.ActionMode != DeviceActionMode.TEST)
                    {
                        // テスト動作のレスポンスでない場合は、モード切り替えを促すメッセージを出力
                        DialogResult messageResult = DialogResult.Cancel;
                        // The message box is shown on the UI thread. Invoke blocks this timer
                        // thread, which still holds the lock, until the user answers, and
                        // messageResult stays Cancel unless the dialog returns another result.
                        this.Invoke(
                           new Action(() =>
                           {
                               messageResult = MessageUtils.ShowError(ResourceMessage.C0105_E_ReChangeTestMode, this, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                           }));

                        if (messageResult == DialogResult.Cancel)
                        {
                            // キャンセルの場合はメイン処理終了
                            this.ExecuteEnd(false, true);
                            return;
                        }

                        // モード切り替え指令発信
                        DirectiveCommandResult changeModeResult = this.directiveCommand.ChangeActionMode(DeviceActionMode.TEST);
                        // OK resends the TEST mode change through the directiveCommand created in
                        // StartButton_Click; a failure ends the test without a reset.
                        if (changeModeResult.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                        {
                            // モード切り替え失敗の場合は、処理を中止します。
                            this.ExecuteEnd(false, false);
                            return;
                        }
                    }

                    // 読み取り動作を有効にします。
                    this.IsModeCheckTimerStopped = false;
                }
                catch (CommunicateAbortException)
                {
                    // 他のスレッドに制御を渡す
                    this.IsModeCheckTimerStopped = true;
                }
            }
        }

        /// <summary>データ読み取りタイマのイベントです。</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void ExecuteTestTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // 時間経過ブロックフラグを確認します。
            if (IsUITimeElapsedBlocked)
            {
                // ブロックされている場合は、処理を実施しません。
                return;
            }

            // Same early exits as ModeCheckTimer_Elapsed; both handlers share TimerLockObject, so
            // only one of them talks to the device at a time.
            if (readCommandForExecuteTest.CallAbort)
            {
                return;
            }

            // ロックして排他制御を行います。
            lock (TimerLockObject)
            {
                // 実行停止中であれば、処理を行いません。
                if (this.IsExecuteTestTimerStopped)
                {
                    // 実行停止中は、実施せず返します。
                    return;
                }

                // 他のスレッドでの読み取り処理を停止します。
                this.IsExecuteTestTimerStopped = true;

                try
                {
                    readCommandForExecuteTest.SerialPortInfo = BaseForm.SelectedPortInfo;

                    ReadMasterDeviceMonitorInfoResult monitorInfo = readCommandForExecuteTest.ReadMasterDeviceMonitorInfo();

                    if (monitorInfo.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                    {
                        // 読み取りに失敗した場合
                        this.ExecuteEnd(false, false);
                        return;
                    }

                    // 受信回数の変化を確認します。
                    if (this.prevCounter == monitorInfo.ReceiveCount || this.prevCounter == -1)
                    {
                        // 通信に成功したことを想定して、前回受信回数を更新します。
                        this.prevCounter = monitorInfo.ReceiveCount;

                        // 読み取り動作を有効にします。
                        this.IsExecuteTestTimerStopped = false;

                        // A row is added only when the receive count changes. The first read after
                        // Start or ExecuteEnd (prevCounter -1) only records a baseline, so counts
                        // 5, 5, 6 produce a row only on the read that sees 6; unchanged counts
                        // return here with the timer re-enabled.
                        return;
                    }

                    // 通信に成功したことを想定して、前回受信回数を更新します。
                    this.prevCounter = monitorInfo.ReceiveCount;

                    // 最新の測定値をデータグリッドビューへ表示
                    int childID = Convert.ToInt32(monitorInfo.LatestChildIDHighOrder + monitorInfo.LatestChildIDLowOrder, 16);
                    // The two child ID parts are joined as text and parsed as one hexadecimal
                    // number, so "01" and "E240" give 0x01E240 = 123456, which d7 pads to
                    // "0123456"; longer values are not cut to seven digits.
                    string childIDValue = childID.ToString("d7");

                    int rssiValue = monitorInfo.LatestRSSI;

                    // Formatted once and used for both the file line and the grid row, so both
                    // show the same time.
                    string dateTimeValue = DateTime.Now.ToString(TestResultFileRecordDateTimeFormat);

                    // 計測値情報をエクスポートします
                    try
                    {
                        // The file is opened in append mode as UTF-8 for each record and closed
                        // straight away, so lines already written stay after a later failure. A
                        // line is the time, a tab, the seven-digit ID, a tab, then for example
                        // "-70 dBm".
                        using (StreamWriter sw = new StreamWriter(this.testResultExportFilePath, true, System.Text.Encoding.UTF8))
                        {
                            var str = string.Format(TestResultFileRecordFormat, TestResultFileRecordSeparator, dateTimeValue, childIDValue, rssiValue);
                            sw.WriteLine(str);
                        }
                    }
                    catch(Exception ex)
                    {
                        // 書き込みに失敗した場合
                        MessageUtils.ShowError(ex.Message, this);
                        // withSoftwareReset true makes ExecuteEnd also reset the device after
                        // stopping the timers.
                        this.ExecuteEnd(false, true);
                        return;
                    }

                    // UI スレッドで表示します。
                    this.Invoke(
                       new Action(() =>
                       {
                           // Invoke waits for AddTestData to finish on the UI thread before the
                           // timer is re-enabled below.
                           this.AddTestData(dateTimeValue, childIDValue, rssiValue);
                       }));

                    // 他のスレッドに制御を渡す
                    this.IsExecuteTestTimerStopped = false;
                }
                catch (CommunicateAbortException)
                {
                    // 他のスレッドに制御を渡す
                    this.IsExecuteTestTimerStopped = true;
                }
            }
        }

        #endregion

        // ########################################################################
        #region private メソッド

        /// <summary>開始した処理を終了します。</summary>
        /// <param name="withMessage">終了処理をユーザーに確認するメッセージボックスを表示するかどうかを表すフラグです。</param>
        /// <param name="withSoftwareReset">ソフトウェアリセットを含むフラグです。</param>
        /// <returns><c>true</c>：成功<c>false</c>：失敗</returns>
        private bool ExecuteEnd(bool withMessage, bool withSoftwareReset)
        {
            // Setting both flags first disables both timers and makes a handler waiting on the
            // lock return at once; when ExecuteEnd is called from a timer handler, that handler
            // still holds the lock.
            IsExecuteTestTimerStopped = true;
            IsModeCheckTimerStopped = true;
            if (withMessage)
            {
                // Cancel restores both flags, which re-enables the timers, and returns false, so
                // callers keep the test running.
                if (MessageUtils.ShowQuestion(ResourceMessage.M0203_Q_EndTest, this) == DialogResult.Cancel)
                {
                    // 処理を中止します。
                    IsExecuteTestTimerStopped = false;
                    IsModeCheckTimerStopped = false;
                    return false;
                }
            }

            // Any later Elapsed events from these timers are marshalled to the UI thread until the
            // timers are disposed below.
            SetTimerSynchronizing(true);

            // 前回受信カウンタを初期化します。
            prevCounter = -1;

            // モード判定タイマを停止します。
            if (this.modeCheckTimer != null)
            {
                // After Stop, Close and Dispose the field is set to null, so SetTimerSynchronizing
                // and the flag setters skip this timer, and the next Start creates a new one.
                this.modeCheckTimer.Stop();
                this.modeCheckTimer.Close();
                this.modeCheckTimer.Dispose();
                this.modeCheckTimer = null; 
            }

            // 読み取りタイマを停止します。
            if (this.executeTestTimer != null)
            {
                this.executeTestTimer.Stop();
                this.executeTestTimer.Close();
                this.executeTestTimer.Dispose();
                this.executeTestTimer = null; 
            }

            if (withSoftwareReset)
            {
                // 全てのタイマが停止したことを確認後にソフトウェアリセットを実施します。
                DirectiveCommand directiveCommand = new DirectiveCommand(BaseForm.SelectedPortInfo, true, true, this);
                // A new DirectiveCommand is created for the reset on the currently selected port;
                // it is not the field used for mode changes.
                directiveCommand.SoftWareReset();
            }

            // ボタン制御
            if (this.InvokeRequired)
            {
                // ExecuteEnd is reached from timer threads as well as from UI handlers, so the
                // button and status-bar update is marshalled only when it is called off the UI
                // thread.
                this.Invoke(
                       new Action(() =>
                       {
                           this.startButton.Enabled = true;
                           this.endButton.Enabled = false;

                           // 画面下部の通信中アイコン非表示
                           ControlUtils.SetToolTip(this.serialPortCommunicatingLabel, this.toolTip1, string.Empty);
                       }));
            }
            else
            {
                this.startButton.Enabled = true;
                this.endButton.Enabled = false;

                // 画面下部の通信中アイコン非表示
                ControlUtils.SetToolTip(this.serialPortCommunicatingLabel, this.toolTip1, string.Empty);
            }

            return true;
        }

        /// <summary>このフォームが閉じられる前に発生するイベントです。</summary>
        /// <param name="sender">イベント元</param>
        /// <param name="e">イベント引数</param>
        private void TestingWirelessForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // アプリケーション終了処理中でない場合のみ処理します。
            if (!IsApplicationEndTime)
            {
                // タイマ処理の動作ブロックおよび、時間経過の同期処理を行います。
                this.SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                try
                {
                    readCommandForModeCheck.CallAbort = true;
                    readCommandForExecuteTest.CallAbort = true;
                    Thread.Sleep(500);

                    // タイマ処理を確実に停止
                    IsExecuteTestTimerStopped = true;
                    // Both timers are disabled before the dialog. This path does not call
                    // ExecuteEnd, so the timers are not disposed here.
                    IsModeCheckTimerStopped = true;

                    // ソフトウェアリセット確認
                    DialogResult result = MessageUtils.ShowApplicationEndWithSoftwareReset(this, false).DialogResult;
                    // Cancel keeps the form open and restores the flags and abort requests so
                    // polling resumes; the block flag and the synchronizing object are reset in
                    // finally.
                    if (result == DialogResult.Cancel)
                    {
                        // 処理を中止します。
                        e.Cancel = true;

                        // 同期処理を解除します。
                        IsExecuteTestTimerStopped = false;
                        IsModeCheckTimerStopped = false;

                        readCommandForModeCheck.CallAbort = false;
                        readCommandForExecuteTest.CallAbort = false;

                        return;
                    }

                    // 終了処理
                    this.ExecuteClosing();
                }
                finally
                {
                    // ブロックを解除し、時間経過を再開します。
                    IsUITimeElapsedBlocked = false;
                    // Also runs after ExecuteClosing when closing goes ahead.
                    this.SetTimerSynchronizing(false);
                }
            }
        }

        /// <summary>測定値のデータグリッドビューへの追加を行います。</summary>
        /// <param name="dt">格納日時</param>
        /// <param name="childId">子機ID</param>
        /// <param name="rssi">信号強度</param>
        private void AddTestData(string dt, string childId, int rssi)
        {
            // Stays -1 if no blank row is found.
            int setRowIndex = -1;

            // 空行がある場合は、削除して挿入
            for (int i = 0; i < MaxDisplayTestResultCount; i++)
            {
                // ClearDataGrid and the remove-then-add steps below keep exactly
                // MaxDisplayTestResultCount rows, so indexes 0 to 99 always exist; a null or empty
                // time cell marks an unused row, so rows fill in arrival order from the top.
                var value = this.testResultDataGridView.Rows[i].Cells[0].Value as string;
                if(string.IsNullOrEmpty(value))
                {
                    this.testResultDataGridView.Rows.RemoveAt(i);
                    // The RSSI is stored as text with " dBm" appended, matching the file line.
                    this.testResultDataGridView.Rows.Insert(i, dt, childId, rssi + " dBm");
                    setRowIndex = i;
                    break;
                }
            }

            // 表示の最大を超える場合は、一番古い行を削除し、追加
            if (setRowIndex == -1)
            {
                // Once all 100 rows are used, the oldest row at the top is dropped and the new one
                // appended, so the newest row is always last.
                this.testResultDataGridView.Rows.RemoveAt(0);
                this.testResultDataGridView.Rows.Add(new object[] { dt, childId, rssi + " dBm" });
                // With 100 rows this is index 99. The RSSI cell (column 2) of the row written is
                // then coloured against TestingWirelessForm_Strength_Threshold: values at or above
                // it get the strong colour and values below it the weak one, so with a threshold
                // of -80, -75 is strong and -85 is weak.
                setRowIndex = this.testResultDataGridView.Rows.Count - 1;
            }

            // 表にフォーカスを合わせます。
            this.testResultDataGridView.Rows[setRowIndex].Cells[0].Selected = true;

            // 表示色の変更
            if (rssi >= Settings.Default.TestingWirelessForm_Strength_Threshold)
            {
                // 高レベル
                this.testResultDataGridView[2, setRowIndex].Style.BackColor = Settings.Default.TestingWirelessForm_Strength_Threshold_Strongs;
            }
            else if (rssi < Settings.Default.TestingWirelessForm_Strength_Threshold)
            {
                // 低レベル
                this.testResultDataGridView[2, setRowIndex].Style.BackColor = Settings.Default.TestingWirelessForm_Strength_Threshold_Weak;
            }
        }
        /// <summary>タイマの時間経過同期を設定します。</summary>
        /// <param name="isSync"><c>true</c>：同期する<c>false</c>：同期しない</param>
        private void SetTimerSynchronizing(bool isSync)
        {
            // SynchronizingObject set to the form makes Elapsed run on the UI thread through the
            // form; null lets it run on a thread-pool thread. A null timer, before Start or after
            // ExecuteEnd, is skipped.
            if (this.modeCheckTimer != null)
            {
                if (isSync)
                {
                    this.modeCheckTimer.SynchronizingObject = this;
                }
                else
                {
                    this.modeCheckTimer.SynchronizingObject = null;
                }
            }

            if (this.executeTestTimer != null)
            {
                if (isSync)
                {
                    this.executeTestTimer.SynchronizingObject = this;
                }
                else
                {
                    this.executeTestTimer.SynchronizingObject = null;
                }
            }
        }

        /// <summary>測定値のデータグリッド表示をクリアします。</summary>
        private void ClearDataGrid()
        {
            // Replaces all rows with 100 blank ones, so AddTestData can index up to
            // MaxDisplayTestResultCount - 1 and treats each blank time cell as free.
            this.testResultDataGridView.Rows.Clear();

            var rows = new DataGridViewRow[MaxDisplayTestResultCount];
            for (int i = 0; i < MaxDisplayTestResultCount; i++)
            {
                rows[i] = new DataGridViewRow();
                rows[i].SetValues(new object[]
                {
                    string.Empty,
                    string.Empty,
                    string.Empty
                });
            }

            this.testResultDataGridView.Rows.AddRange(rows);
        }
        #endregion

        #region IDisposable Support

        /// <summary>リソースを解放します。</summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container, which owns toolTip1, is disposed here before the base
            // class disposal.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナーで生成されたコード

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel serialPortTitleToolStripStatusLabel;
        private ToolStripStatusLabel serialPortValuetoolStripStatusLabel;
        private CustomButton endButton;
        private CustomButton startButton;
        private DataGridView testResultDataGridView;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem DispToolStripMenuItem;
        private ToolStripStatusLabel serialPortStatusTitleLabel;
        private Button backButton;
        private Panel commandPanel;
        private ToolStripStatusLabel serialPortStatusValueLabel;
        private ToolStripStatusLabel serialPortCommunicatingLabel;
        private ToolTip toolTip1;
        private Panel startEndCommandPanel;
        private Panel panel2;
        private Panel panel3;
        private Label lowLevelColorLabel;
        private Label highLevelColorLabel;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn ChildID;
        private DataGridViewTextBoxColumn RSSI;

        /// <summary>デザイナー サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestingWirelessForm));
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle timeCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle childIdCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rssiCellStyle = new DataGridViewCellStyle();
            this.toolTip1 = new ToolTip(this.components);
            this.startButton = new CustomButton();
            this.panel2 = new Panel();
            this.testResultDataGridView = new DataGridView();
            this.Time = new DataGridViewTextBoxColumn();
            this.ChildID = new DataGridViewTextBoxColumn();
            this.RSSI = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.lowLevelColorLabel = new Label();
            this.highLevelColorLabel = new Label();
            this.startEndCommandPanel = new Panel();
            this.endButton = new CustomButton();
            this.menuStrip = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.DispToolStripMenuItem = new ToolStripMenuItem();
            this.commandPanel = new Panel();
            this.backButton = new Button();
            this.statusStrip = new StatusStrip();
            this.serialPortTitleToolStripStatusLabel = new ToolStripStatusLabel();
            this.serialPortValuetoolStripStatusLabel = new ToolStripStatusLabel();
            this.serialPortStatusTitleLabel = new ToolStripStatusLabel();
            this.serialPortStatusValueLabel = new ToolStripStatusLabel();
            this.serialPortCommunicatingLabel = new ToolStripStatusLabel();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.testResultDataGridView).BeginInit();
            this.panel3.SuspendLayout();
            this.startEndCommandPanel.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.commandPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();

            // startButton
            resources.ApplyResources(this.startButton, "startButton");
            this.startButton.Name = "startButton";
            this.toolTip1.SetToolTip(this.startButton, resources.GetString("startButton.ToolTip"));
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new EventHandler(this.StartButton_Click);

            // panel2
            this.panel2.Controls.Add(this.testResultDataGridView);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";

            // testResultDataGridView
            this.testResultDataGridView.AllowUserToAddRows = false;
            this.testResultDataGridView.AllowUserToDeleteRows = false;
            this.testResultDataGridView.AllowUserToResizeColumns = false;
            this.testResultDataGridView.AllowUserToResizeRows = false;
            this.testResultDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.testResultDataGridView.BackgroundColor = Color.White;
            this.testResultDataGridView.CausesValidation = false;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = SystemColors.Control;
            columnHeadersCellStyle.Font = new Font("Meiryo UI", 9.75F);
            columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.False;
            this.testResultDataGridView.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.testResultDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.testResultDataGridView.Columns.AddRange(new DataGridViewColumn[] { this.Time, this.ChildID, this.RSSI });
            resources.ApplyResources(this.testResultDataGridView, "testResultDataGridView");
            this.testResultDataGridView.MultiSelect = false;
            this.testResultDataGridView.Name = "testResultDataGridView";
            this.testResultDataGridView.ReadOnly = true;
            rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersCellStyle.BackColor = SystemColors.Control;
            rowHeadersCellStyle.Font = new Font("Meiryo UI", 9.75F);
            rowHeadersCellStyle.ForeColor = SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.testResultDataGridView.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.testResultDataGridView.RowHeadersVisible = false;
            rowsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.testResultDataGridView.RowsDefaultCellStyle = rowsCellStyle;
            this.testResultDataGridView.RowTemplate.Height = 21;
            this.testResultDataGridView.TabStop = false;

            // Time
            this.Time.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            timeCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.Time.DefaultCellStyle = timeCellStyle;
            this.Time.FillWeight = 293.401F;
            resources.ApplyResources(this.Time, "Time");
            this.Time.MaxInputLength = 19;
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Resizable = DataGridViewTriState.False;
            this.Time.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ChildID
            this.ChildID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            childIdCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ChildID.DefaultCellStyle = childIdCellStyle;
            this.ChildID.FillWeight = 17.29656F;
            resources.ApplyResources(this.ChildID, "ChildID");
            this.ChildID.MaxInputLength = 7;
            this.ChildID.Name = "ChildID";
            this.ChildID.ReadOnly = true;
            this.ChildID.Resizable = DataGridViewTriState.False;
            this.ChildID.SortMode = DataGridViewColumnSortMode.NotSortable;

            // RSSI
            this.RSSI.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            rssiCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.RSSI.DefaultCellStyle = rssiCellStyle;
            this.RSSI.FillWeight = 29.30241F;
            resources.ApplyResources(this.RSSI, "RSSI");
            this.RSSI.MaxInputLength = 8;
            this.RSSI.Name = "RSSI";
            this.RSSI.ReadOnly = true;
            this.RSSI.Resizable = DataGridViewTriState.False;
            this.RSSI.SortMode = DataGridViewColumnSortMode.NotSortable;

            // panel3
            this.panel3.Controls.Add(this.lowLevelColorLabel);
            this.panel3.Controls.Add(this.highLevelColorLabel);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";

            // lowLevelColorLabel
            resources.ApplyResources(this.lowLevelColorLabel, "lowLevelColorLabel");
            this.lowLevelColorLabel.Name = "lowLevelColorLabel";

            // highLevelColorLabel
            resources.ApplyResources(this.highLevelColorLabel, "highLevelColorLabel");
            this.highLevelColorLabel.Name = "highLevelColorLabel";

            // startEndCommandPanel
            this.startEndCommandPanel.Controls.Add(this.startButton);
            this.startEndCommandPanel.Controls.Add(this.endButton);
            resources.ApplyResources(this.startEndCommandPanel, "startEndCommandPanel");
            this.startEndCommandPanel.Name = "startEndCommandPanel";

            // endButton
            resources.ApplyResources(this.endButton, "endButton");
            this.endButton.Name = "endButton";
            this.endButton.UseVisualStyleBackColor = true;
            this.endButton.Click += new EventHandler(this.EndButton_Click);

            // menuStrip
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.DispToolStripMenuItem });
            this.menuStrip.Name = "menuStrip";

            // fileToolStripMenuItem
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";

            // DispToolStripMenuItem
            resources.ApplyResources(this.DispToolStripMenuItem, "DispToolStripMenuItem");
            this.DispToolStripMenuItem.Name = "DispToolStripMenuItem";

            // commandPanel
            this.commandPanel.BorderStyle = BorderStyle.Fixed3D;
            this.commandPanel.Controls.Add(this.backButton);
            resources.ApplyResources(this.commandPanel, "commandPanel");
            this.commandPanel.Name = "commandPanel";

            // backButton
            resources.ApplyResources(this.backButton, "backButton");
            this.backButton.Name = "backButton";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new EventHandler(this.BackButton_Click);

            // statusStrip
            this.statusStrip.Items.AddRange(new ToolStripItem[]
            {
                this.serialPortTitleToolStripStatusLabel,
                this.serialPortValuetoolStripStatusLabel,
                this.serialPortStatusTitleLabel,
                this.serialPortStatusValueLabel,
                this.serialPortCommunicatingLabel
            });
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.SizingGrip = false;

            // serialPortTitleToolStripStatusLabel
            this.serialPortTitleToolStripStatusLabel.Name = "serialPortTitleToolStripStatusLabel";
            resources.ApplyResources(this.serialPortTitleToolStripStatusLabel, "serialPortTitleToolStripStatusLabel");

            // serialPortValuetoolStripStatusLabel
            this.serialPortValuetoolStripStatusLabel.Name = "serialPortValuetoolStripStatusLabel";
            resources.ApplyResources(this.serialPortValuetoolStripStatusLabel, "serialPortValuetoolStripStatusLabel");

            // serialPortStatusTitleLabel
            resources.ApplyResources(this.serialPortStatusTitleLabel, "serialPortStatusTitleLabel");
            this.serialPortStatusTitleLabel.Name = "serialPortStatusTitleLabel";

            // serialPortStatusValueLabel
            resources.ApplyResources(this.serialPortStatusValueLabel, "serialPortStatusValueLabel");
            this.serialPortStatusValueLabel.Name = "serialPortStatusValueLabel";

            // serialPortCommunicatingLabel
            this.serialPortCommunicatingLabel.Name = "serialPortCommunicatingLabel";
            resources.ApplyResources(this.serialPortCommunicatingLabel, "serialPortCommunicatingLabel");

            // TestingWirelessForm
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.startEndCommandPanel);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.commandPanel);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "TestingWirelessForm";
            this.FormClosing += new FormClosingEventHandler(this.TestingWirelessForm_FormClosing);
            this.Load += new EventHandler(this.TestingWirelessForm_Load);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.testResultDataGridView).EndInit();
            this.panel3.ResumeLayout(false);
            this.startEndCommandPanel.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.commandPanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Runs a radio noise check against the parent device and shows the result. The start click creates
 * a timestamped log file, makes sure the device is in PC_ENTRY mode, then starts a 100 ms
 * System.Timers.Timer. Each tick runs an ED-Scan, reads the monitor info and collects MaxRSSI and
 * AvgRSSI until SpectrumNoiseForm_ScanCount samples exist. It then logs them, shows the highest
 * peak, the rounded mean of the averages and a verdict, and resets the device. The static lists,
 * flags and command objects are shared by the tick, EndScan and the back and closing handlers, and
 * LockObject lets only one tick run at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>ノイズ確認画面</summary>
    public partial class SpectrumNoiseForm : BaseForm
    {
        #region 定数

        /// <summary>
        /// Header row of the log; its columns line up with LogFormatSumrowData: index, peak,
        /// average, an empty column, then the summary peak and average.
        /// </summary>
        private const string LogFormatHeader = "\tPK\tAV\t\tPK\tAV";
        /// <summary>
        /// Row format for every sample after the first: 1-based index, peak, average.
        /// </summary>
        private const string LogFormatNormalData = "{0}\t{1}\t{2}";
        /// <summary>
        /// Row format used only for the first sample, which also carries the overall maximum peak
        /// and the rounded average, e.g. "1\t-80\t-90\t\t-75\t-91".
        /// </summary>
        private const string LogFormatSumrowData = "{0}\t{1}\t{2}\t\t{3}\t{4}";
        private const string LogFileNameFormat = "{0}.edscan.txt";
        /// <summary>
        /// The name has one-second resolution, so two starts within the same second yield the same
        /// name and FileMode.CreateNew throws; the start handler shows that error and does not
        /// start.
        /// </summary>
        private const string LogFileNameTimePartFormat = "yyyyMMddHHmmss";

        /// <summary>結果値に付与する単位</summary>
        private const string MeasuringResultUnit = " dBm";

        #endregion

        #region フィールド

        /// <summary>無線通信テスト結果記録ファイルパス</summary>
        private static string LogFilePath = string.Empty;

        /// <summary>排他オブジェクト</summary>
        private static object LockObject = new object();

        /// <summary>
        /// Created in SpectrumNoiseForm_Load; the tick uses directCmd for ED-Scan and reset and
        /// rcmd for monitor reads, and the back and closing handlers raise both CallAbort flags.
        /// </summary>
        private static DirectiveCommand directCmd = null;
        private static ReadCommand rcmd = null;

        /// <summary>UIタイマーイベント処理一時停止要求</summary>
        private static bool IsUITimeElapsedBlocked = false;

        /// <summary>配管タイマー</summary>
        private System.Timers.Timer measureNoiseTimer;

        /// <summary>ノイズ計測のピークデータリスト</summary>
        private static List<int> PeakList = null;

        /// <summary>ノイズ計測の平均値リスト</summary>
        private static List<int> AverageList = null;

        #endregion

        #region プロパティ

        /// <summary>配管タイマーの動作が停止しているか取得、設定します</summary>
        /// <value>true:停止している、false:動作している</value>
        private static bool IsMeasureNoiseTimerStoppedValue = false;

        /// <summary>配管タイマーの動作が停止しているか取得、設定します</summary>
        private bool IsMeasureNoiseTimerStopped
        {
            // Static backing field, so the flag keeps its value while measureNoiseTimer is null.
            get { return IsMeasureNoiseTimerStoppedValue; }
            set
            {
                // The timer is null before the first start and after EndScan; then only the flag
                // changes.
                if (measureNoiseTimer != null)
                {
                    // Setting the flag to true disables the timer so no new ticks fire while a
                    // tick is working; false re-arms it.
                    measureNoiseTimer.Enabled = !value;
                }
                IsMeasureNoiseTimerStoppedValue = value;
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>画面を作成します</summary>
        /// <remarks>コンストラクタです</remarks>
        public SpectrumNoiseForm()
        {
            // 本メソッドはフォームデザイナーからのコードを必要とします。
            InitializeComponent();
        }

        #endregion

        #region 表示テキスト設定

        /// <summary>画面表示文言を設定します。</summary>
        /// <remarks>本メソッドはこの画面固有の文言を設定します</remarks>
        protected override void SetDisplayItemText()
        {
            this.measurementStartAreaTitleLabel.SetToolTip(toolTip1, ResourceDisplayText.SpectrumNoiseForm_MeasurementStartAreaTitleLabel);
            this.measurementStartButton.SetToolTip(toolTip1, ResourceDisplayText.SpectrumNoiseForm_MeasurementStartButton);
            this.measurementDescriptLabel.SetToolTip(toolTip1, ResourceDisplayText.SpectrumNoiseForm_MeasurementDescriptLabel);

            this.resultTitleLabel.SetToolTip(toolTip1, ResourceDisplayText.SpectrumNoiseForm_ResultTitleLabel);
            this.measuringLabel.SetToolTip(toolTip1, ResourceDisplayText.SpectrumNoiseForm_MeasuringLabel);

            this.backButton.SetToolTip(toolTip1, ResourceDisplayText.CommonBackButton);

            // Menu and status strip texts are shared with other screens and are set through the
            // base form helper.
            this.SetCommonToolbarItemText(this.menuStrip, this.statusStrip, toolTip1);
        }

        private void SpectrumNoiseForm_Load(object sender, EventArgs e)
        {
            // Both commands use the port chosen at load time; the tick assigns SerialPortInfo
            // again before each use.
            directCmd = new DirectiveCommand(BaseForm.SelectedPortInfo, true, true, this);
            rcmd = new ReadCommand(BaseForm.SelectedPortInfo, true, true, this);

            this.measurementStartButton.Enabled = true;
            // 戻るボタン
            this.backButton.Enabled = true;

            // Clears any values left from a previous visit to the screen.
            this.peakDbmValueLabel.SetToolTip(toolTip1, String.Empty);
            this.averageDbmValueLabel.SetToolTip(toolTip1, String.Empty);
            this.resultNoiseLabel.SetToolTip(toolTip1, String.Empty);
        }

        /// <summary>ノイズ確認開始ボタンを押下した際の処理です</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MeasurementStartButton_Click(object sender, EventArgs e)
        {
            // 配管タイマーの停止状態を解除しておく
            IsMeasureNoiseTimerStopped = false;

            // 時間値付きの記録ファイルを作る
            DateTime startDt = System.DateTime.Now;
            string logFileName = string.Format(LogFileNameFormat, startDt.ToString(LogFileNameTimePartFormat));
            // The log lives in ThemaEnvironment.DataFolderPath; later rows are appended to this
            // path when the scan completes.
            LogFilePath = System.IO.Path.Combine(ThemaEnvironment.DataFolderPath, logFileName);

            try
            {
                // The stream is closed right after the header, so the tick can reopen the file for
                // appending.
                using (FileStream fs = new FileStream(LogFilePath, System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite))
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fs))
                {
                    writer.WriteLine(LogFormatHeader);
                }
            }
            catch (Exception exp)
            {
                MessageUtils.ShowError(exp.Message, this, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                // If the file cannot be created, no mode check, lists or timer are set up and the
                // start button stays enabled.
                return;
            }

            // 動作モードは親機通常モードであること
            bool isNormalMode = CheckActionMode();
            // If the mode read or change fails, the scan is not started; the header-only log file
            // remains.
            if (!isNormalMode)
            {
                return;
            }


            // 画面ボタンの操作を抑制
            this.measurementStartButton.Enabled = false;
            // ステータスバーに通信中を表示
            this.serialPortCommunicatingLabel.SetToolTip(toolTip1, ResourceDisplayText.CommonStatusBar_CommunicatingMessage);

            // 情報欄内容をクリア
            this.peakDbmValueLabel.SetToolTip(toolTip1, String.Empty);
            this.averageDbmValueLabel.SetToolTip(toolTip1, String.Empty);

            this.resultNoiseLabel.SetToolTip(toolTip1, String.Empty);

            // Fresh lists for each run; a tick that finds them null returns without scanning.
            PeakList = new List<int>();
            AverageList = new List<int>();

            // タイマーオブジェクトの作成と各メソッド紐づけ
            measureNoiseTimer = new System.Timers.Timer();
            // 100ミリ秒間隔で、測定するための処理を走らせる
            measureNoiseTimer.Interval = 100;
            // No SynchronizingObject is set at this point, so Elapsed runs on a worker thread,
            // which is why the tick uses Invoke for UI work.
            measureNoiseTimer.Elapsed += new ElapsedEventHandler(MeasureNoiseTimer_Elapsed);

            // 処理開始
            measureNoiseTimer.Start();

            // The overlay covers the results while measuring; each tick toggles the label inside
            // it to make it blink.
            this.measuringPanel.Visible = true;
            this.measuringPanel.BringToFront();

            this.measurementStartButton.Enabled = false;

        }
        /// <summary>戻るボタンを押下した際の処理です</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackButton_Click(object sender, EventArgs e)
        {
            // The handler blocks the timer, raises both abort flags, waits 500 ms, then asks for
            // confirmation. The finally block restores whatever state remains.
            try
            {
                // 配管タイマー・UIタイマー同時実行阻止
                this.SetTimerSynchronizing(true);

                // プログラムのUI同期タイマーの処理を止める
                IsUITimeElapsedBlocked = true;

                // 直接ドメインに渡しているBaseForm格納着信コールバックメソッドの呼出を止める
                directCmd.CallAbort = true;
                // While either flag is set, new ticks return at once; an ongoing call that aborts
                // raises CommunicateAbortException, which the tick catches.
                rcmd.CallAbort = true;

                // 通信側で割り込む時間に応じて
                Thread.Sleep(500);


                // 実行時処理
                if (!measurementStartButton.Enabled)
                {
                    // 実行させない操作（スキャン中=>開始ボタンが動作しない）
                    // 確認メッセージ表示：No(処理前に戻す)
                    // 【M0403_Q_StopNoiseCheck】：ノイズ確認を中止しますか？
                    if (MessageUtils.ShowQuestion(ResourceMessage.M0403_Q_StopNoiseCheck, this, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                    {
                        // The timer still exists, so the finally block runs
                        // SetTimerSynchronizing(false), which re-enables it, and choosing Cancel
                        // lets the scan continue.
                        return;
                    }

                    // A disabled start button means a scan is running, because EndScan re-enables
                    // it. The scan is stopped before the device is reset.
                    EndScan();

                    // ソフトウェアリセットする
                    this.SoftwareReset();
                }
                // 前画面に戻る
                BackTo();
            }
            finally
            {
                // After EndScan the timer is null, so the stopped flag stays set and a tick
                // still waiting on the lock returns without scanning.
                this.SetTimerSynchronizing(this.measureNoiseTimer == null);
                // The flags are cleared for both the cancel path and the return path, so a resumed
                // scan can communicate again.
                IsUITimeElapsedBlocked = false;
                directCmd.CallAbort = false;
                rcmd.CallAbort = false;
            }
        }

        /// <summary>親機の動作モードを確認し、必要に応じて変更します。</summary>
        /// <returns>判定結果</returns>
        private bool CheckActionMode()
        {
            // 親機の監視情報を読み出して動作モードを確認する
            ReadCommand rcmd = new WirelessSwitchSupportTool.Communications.ReadCommand(BaseForm.SelectedPortInfo, true, true, this);
            // This local rcmd hides the static one and is used only for this mode check.
            ReadMasterDeviceMonitorInfoResult result = rcmd.ReadMasterDeviceMonitorInfo();
            // Any communication error counts as failure, and the start handler then returns
            // without starting the timer.
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                return false;
            }

            // 動作モードがPC_ENTRYの場合はtrueを返却
            if (result.ActionMode == DeviceActionMode.PC_ENTRY)
            {
                // Already in PC_ENTRY, so no change command is sent.
                return true;
            }

            // それ以外は動作モードをPC_ENTRYに変更する
            return ChangeActionMode(DeviceActionMode.PC_ENTRY);
        }


        ///<summary>計測用タイマーイベント</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        private void MeasureNoiseTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            // Set by the back and closing handlers while they wait and ask the user.
            if (IsUITimeElapsedBlocked)
            {
                return;
            }

            // 通信の中断が要求されていれば処理終了
            if (directCmd.CallAbort || rcmd.CallAbort)
            {
                return;
            }

            // With a 100 ms interval and a longer ED-Scan, several ticks can queue here; each one
            // checks the stopped flag once it holds the lock.
            lock (LockObject)
            {
                try
                {
                    // 配管タイマーの動作が停止しているならば終了
                    if (IsMeasureNoiseTimerStopped)
                    {
                        // A queued tick that gets the lock after another tick, or after EndScan,
                        // has set the flag ends here.
                        return;
                    }

                    // 処理中はタイマーを停止する
                    IsMeasureNoiseTimerStopped = true;

                    // The lists are null until the first start.
                    if (PeakList == null || AverageList == null)
                    {
                        return;
                    }

                    // 処理中を示すメッセージを点滅させます
                    this.Invoke(new Action(() =>
                        {
                            // Toggles once per completed tick, so the blink rate follows the scan
                            // duration.
                            this.measuringLabel.Visible = !this.measuringLabel.Visible;
                        }));

                    // ポート情報を設定する
                    directCmd.SerialPortInfo = BaseForm.SelectedPortInfo;

                    // ED-Scanコマンド発行
                    EDScanCommandResult result = directCmd.EDScan(Settings.Default.SpectrumNoiseForm_ScanSecond);

                    // エラー判定
                    if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                    {
                        // On an error, EndScan runs from this worker thread and marshals its UI
                        // updates through Invoke.
                        EndScan();
                        this.serialPortCommunicatingLabel.SetToolTip(toolTip1, String.Empty);

                        return;
                    }


                    // 監視データリードコマンド
                    rcmd.SerialPortInfo = BaseForm.SelectedPortInfo;
                    ReadMasterDeviceMonitorInfoResult monitorInfo = rcmd.ReadMasterDeviceMonitorInfo();
                    // エラー判定
                    if (monitorInfo.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                    {
                        EndScan();
                        this.serialPortCommunicatingLabel.SetToolTip(toolTip1, String.Empty);

                        return;
                    }

                    // One sample per tick: the peak comes from MaxRSSI and the average from
                    // AvgRSSI.
                    PeakList.Add(monitorInfo.MaxRSSI);
                    AverageList.Add(monitorInfo.AvgRSSI);

                    // Equality means the summary is built exactly once; the stopped flag stays set
                    // after this, so no further samples are taken.
                    if (PeakList.Count == Settings.Default.SpectrumNoiseForm_ScanCount)
                    {
                        // 集計情報
                        int avaverage = (int)Math.Round(AverageList.Average(), 0);
                        // Example: peaks -80, -75 and -85 give pkmax = -75.
                        int pkmax = PeakList.Max();

                        // ログを記録する
                        using (System.IO.StreamWriter LogFile = new StreamWriter(LogFilePath, true, System.Text.Encoding.UTF8))
                        {
                            // The file is opened with append and UTF-8, so these rows follow the
                            // header written at start.
                            for (int index = 0; index < Settings.Default.SpectrumNoiseForm_ScanCount; index++)
                            {
                                if (index == 0)
                                {
                                    // Only the first row carries the summary columns, matching the
                                    // layout of the header.
                                    LogFile.WriteLine(string.Format(LogFormatSumrowData, index+1, PeakList[index], AverageList[index], pkmax, avaverage));
                                }
                                else
                                {
                                    LogFile.WriteLine(string.Format(LogFormatNormalData, index+1, PeakList[index], AverageList[index]));
                                }
                            }
                        }

                        // Invoke waits for the UI thread, so EndScan in this block runs there and
                        // takes its direct branch.
                        this.Invoke(new Action(() =>
                            {
                                // UIの値を書き換える
                                this.peakDbmValueLabel.SetToolTip(toolTip1, pkmax + MeasuringResultUnit);
                                this.averageDbmValueLabel.SetToolTip(toolTip1, avaverage + MeasuringResultUnit);
                                this.resultNoiseLabel.SetToolTip(toolTip1, this.GetMeasureResultComment(pkmax, avaverage));

                                // ステータスバーの処理中表示を止める
                                this.serialPortCommunicatingLabel.SetToolTip(toolTip1, String.Empty);

                                this.EndScan();
                            }));


                        directCmd.SerialPortInfo = BaseForm.SelectedPortInfo;

                        // 実測値が出ればソフトリセットしてそれで終わる
                        directCmd.SoftWareReset();
                    }
                    else
                    {
                        // カウントを続行
                        IsMeasureNoiseTimerStopped = false;
                    }
                }
                catch (CommunicateAbortException)
                {
                    // 通信中断時は何もしない
                }
                catch (ObjectDisposedException)
                {
                    // 画面破棄後は何もしない
                }
            }
        }

        /// <summary>親機の動作モードを変更します。</summary>
        /// <param name="newMode">動作モード</param>
        /// <returns>判定結果</returns>
        private bool ChangeActionMode(DeviceActionMode newMode)
        {
            DirectiveCommand cmd = new WirelessSwitchSupportTool.Communications.DirectiveCommand(BaseForm.SelectedPortInfo, true, true, this);
            // Success is reported only when the serial result is SerialErrorCustom.Success.
            DirectiveCommandResult result = cmd.ChangeActionMode(newMode);

            return (result.NativeResult.ReadErrorType == SerialErrorCustom.Success);
        }

        private void SoftwareReset()
        {
            // BackButton_Click calls this while the shared directCmd still has CallAbort set, so
            // the reset goes through a newly created command.
            DirectiveCommand cmd = new WirelessSwitchSupportTool.Communications.DirectiveCommand(BaseForm.SelectedPortInfo, true, true, this);
            cmd.SoftWareReset();
        }

        /// <summary>画面終了ボタンを押下した際の処理です。（画面右上の×ボタン、Altキー+F4キーで呼ばれます。）</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpectrumNoiseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same blocking and abort sequence as BackButton_Click, here before the window closes.
            try
            {
                // 配管タイマー・UIタイマー同時実行阻止
                this.SetTimerSynchronizing(true);

                // プログラムのUI同期タイマーの処理を止める
                IsUITimeElapsedBlocked = true;

                // 直接ドメインに渡しているBaseForm格納着信コールバックメソッドの呼出を止める
                directCmd.CallAbort = true;
                rcmd.CallAbort = true;

                // 通信側で割り込む時間に対して
                Thread.Sleep(500);

                // When IsApplicationEndTime is set, no prompt is shown and the close goes ahead.
                if (!IsApplicationEndTime)
                {
                    // アプリケーション終了の意志を確認する
                    if (MessageUtils.ShowApplicationEndWithSoftwareReset(this, false).DialogResult == DialogResult.Cancel)
                    {
                        // Cancelling keeps the window open; the finally block re-enables an
                        // existing timer so the scan continues.
                        e.Cancel = true;
                        return;
                    }

                    // ソフトウェアリセットを試みる
                    EndScan();
                    // The scan is stopped before ExecuteClosing runs.
                    ExecuteClosing();
                }
            }
            finally
            {
                // As in BackButton_Click, the stopped flag stays set once EndScan has run.
                this.SetTimerSynchronizing(this.measureNoiseTimer == null);
                IsUITimeElapsedBlocked = false;
                directCmd.CallAbort = false;
                rcmd.CallAbort = false;
            }
        }

        /// <summary>
        /// Called from the tick thread on errors, from the UI thread inside the tick's Invoke, and
        /// from the back and closing handlers.
        /// </summary>
        private void EndScan()
        {
            // Sets the stopped flag before the timer is disposed, so a tick still waiting on the
            // lock returns without scanning.
            this.SetTimerSynchronizing(true);

            // After this, a null timer is the sign that the scan has ended; the finally blocks of
            // the back and closing handlers test for it.
            if (this.measureNoiseTimer != null)
            {
                this.measureNoiseTimer.Stop();
                this.measureNoiseTimer.Close();
                this.measureNoiseTimer.Dispose();
                this.measureNoiseTimer = null;
            }

            // The overlay and button belong to the UI thread, so calls from the tick thread are
            // marshalled.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                    {
                        this.measuringPanel.SendToBack();
                        this.measuringPanel.Visible = false;
                        // Re-enabling the start button marks the screen as idle for
                        // BackButton_Click.
                        this.measurementStartButton.Enabled = true;
                        this.serialPortCommunicatingLabel.SetToolTip(toolTip1, String.Empty);
                    }));

            }
            else
            {
                this.measuringPanel.SendToBack();
                this.measuringPanel.Visible = false;
                this.measurementStartButton.Enabled = true;
                this.serialPortCommunicatingLabel.SetToolTip(toolTip1, String.Empty);
            }
        }

        /// <summary>計算結果によって、ノイズ確認結果のコメントを返す</summary>
        /// <param name="peak">ピーク値</param>
        /// <param name="average">ノイズ確認平均値</param>
        /// <returns>コメント</returns>
        private string GetMeasureResultComment(int peak, int average)
        {
            // A single threshold from settings is applied to both the peak and the average.
            int threshold = Properties.Settings.Default.SpectrumNoiseForm_Threshold;

            // Example with a threshold of -80: peak -85 and average -90 give the no-noise comment.
            if (peak < threshold && average < threshold)
            {
                return ResourceDisplayText.SpectrumNoiseForm_ResultNoiseCommenttAtNoNoise;
            }
            else if (peak >= threshold && average < threshold)
            {
                // Peak -75 and average -90 give the temporary-noise comment.
                return ResourceDisplayText.SpectrumNoiseForm_ResultNoiseCommentAtTemporarilyNoise;
            }
            else
            {
                // Any average at or above the threshold gives the steady-noise comment, whatever
                // the peak is.
                return ResourceDisplayText.SpectrumNoiseForm_ResultNoiseCommentAtSteadyNoise;
            }
        }

        /// <summary>配管タイマーとUIタイマーの同時実行をブロックします</summary>
        /// <param name="isSync">配管タイマーの同期の設定で、true:配管タイマーの動作を表示側に同期させ同時動作防止、false：配管タイマーの動作を表示側に非同期で実行させ、通信を優先</param>
        /// <remarks>排他オブジェクトはロックをかけていませんので、利用する関数の中でロックをかけてください</remarks>
        private void SetTimerSynchronizing(bool isSync)
        {
            // 配管タイマーの動作状態を切り替える
            IsMeasureNoiseTimerStopped = isSync;

            // With no timer, only the stopped flag changes.
            if (measureNoiseTimer != null)
            {
                if (isSync)
                {
                    // 配管タイマーの実行処理同期を待つ状態に変更
                    measureNoiseTimer.SynchronizingObject = this;
                }
                else
                {
                    // 配管タイマーの実行処理を非同期で実行する
                    measureNoiseTimer.SynchronizingObject = null;
                }
            }
        }

        #endregion
    }
}

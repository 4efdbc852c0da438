/*
 * Backs a settings form for a master unit and its slave devices. It keeps paired arrays of current
 * and setting values: the master's channel and link mode, and an 8-by-10 block for the child
 * channels. Two System.Timers timers run periodic requests, and a property per timer pauses or
 * resumes it. Both pause flags live in members reached through the type name, so every instance of
 * the form shares them. On load the form builds three serial command objects for the selected
 * port, restores which display areas are shown, picks the text encoding for the installed
 * language, reads the master's information and focuses the master number box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Timers.Timer;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// 子機設定情報取得フォームクラス
    /// </summary>
    public partial class SettingSlaveDeviceForm : BaseForm
    {
        #region ==================== 固定値定義 ====================

        /// <summary>ファイルメニュー ダイアログ フィルター</summary>
        private const string FileMenuDialogFileFilter = "Text Files|*.txt|All Files|*.*";
        /// <summary>ファイルメニュー ダイアログ フィルターインデックス</summary>
        private const int FileMenuDialogFilterIndex = 1;

        /// <summary>設定ファイルで使用する入力がエラー時に使用する値</summary>
        private const string SettingFileInputValueError = "error";

        /// <summary>現在値なし</summary>
        private const string CurrentValueNone = "none";

        /// <summary>他方式 送信時間設定値</summary>
        private const string TrOutputTimeUnit = " ms";

        /// <summary>enのエンコード</summary>
        private const string EnEncode = "UTF-8";

        /// <summary>jaのエンコード</summary>
        private const string JaEncode = "Shift_JIS";

        /// <summary>改行コード</summary>
        private const string LineFeedCode = "\r\n";
        /// <summary>区切り文字コード</summary>
        private const string DelimiterCode = "\t";

        /// <summary>子機IDセットテキストボックス名</summary>
        private const string ChildIDFieldNameFormat = "childIdSetTextBox{0}";

        /// <summary>子機チャンネル出力情報チェックボックス名</summary>
        private const string OutputCheckBoxNameFormat = "checkBoxRow{0}Col{1}";

        /// <summary>既定のファイル名</summary>
        private const string TemplateFileName = "WirelessSwitchSupportTool_MUSetting.txt";
        /// <summary>
        /// Composite format string whose placeholders are out of order: argument 1 comes first,
        /// then argument 0, then argument 2. For example, formatting it with "_", "A" and "B"
        /// yields "A_B.txt".
        /// </summary>
        private const string DefaultNameOfSaveFile = "{1}{0}{2}.txt";

        /// <summary>半角数字の値チェック</summary>
        private const string RegString = @"^\d+$";

        #endregion

        #region ==================== 変数定義 ====================

        /// <summary>応答監視タイマCounter</summary>
        private int prevCounter = -1;

        /// <summary>親機チャンネル及び連動モードの現在の値</summary>
        /// <remarks>0：チャンネル、1：連動モード</remarks>
        private string[] masterCurrentVal = new string[2];

        /// <summary>子機状態の現在の値</summary>
        /// <remarks>0CH目～7CH目</remarks>
        private string[,] childIDCurrentVal = new string[8, 10];

        /// <summary>親機チャンネル及び連動モードの設定値</summary>
        /// <remarks>0：チャンネル、1：連動モード</remarks>
        private string[] masterSettingVal = new string[2];

        /// <summary>子機状態の設定値</summary>
        /// <remarks>0CH目～7CH目</remarks>
        private string[,] childIDSettingVal = new string[8, 10];

        /// <summary>装置状態依頼タイマ</summary>
        private Timer modeCheckTimer;

        /// <summary>受信ID設定値確認依頼タイマ</summary>
        private Timer receptionIDTimer;

        /// <summary>インストール言語エンコード</summary>
        private string installLangEncode = EnEncode;

        /// <summary>設定読み込み・保存のデフォルトディレクトリ</summary>
        private string defaultDirectory = ThemaEnvironment.DataFolderPath;

        /// <summary>設定読み込み時の行情報</summary>
        private string[] lineData = new string[29];

        /// <summary>現在の送信時間</summary>
        private string outputTimeCurrentVal;

        /// <summary>送信時間の設定値</summary>
        private string outputTimeSettingVal;

        /// <summary>変数定義「現在値」背景色</summary>
        private readonly System.Drawing.Color CurrentCellBackColor = Color.FromArgb(250, 240, 230);
        /// <summary>変数定義「設定値」背景色</summary>
        private readonly System.Drawing.Color SetCellBackColor = Color.FromArgb(221, 221, 221);

        /// <summary>変数定義「子機名未設定」背景色</summary>
        private readonly System.Drawing.Color ChildNameNotSetCellBackColor = Color.FromArgb(0xD9, 0xD9, 0xD9);

        /// <summary>変数定義「閲覧「受信ID表示」設定」背景色</summary>
        private readonly System.Drawing.Color ReceptionIDDispCellBackColor = Color.FromArgb(0xFC, 0xFC, 0xFC);

        #endregion

        #region ==================== コントロール ====================

        /// <summary>
        /// Container that InitializeComponent fills. It holds the designer components that need
        /// disposing with the form, such as toolTip1.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem fileSettingLoadToolStripMenuItem;
        private ToolStripMenuItem fileSettingSaveToolStripMenuItem;
        /// <summary>
        /// This item and the three below it control which optional display areas are shown. Their
        /// Checked states are restored from MenuState in the Load handler.
        /// </summary>
        private ToolStripMenuItem DispToolStripMenuItem;
        private ToolStripMenuItem dispNamesAreaToolStripMenuItem;
        private ToolStripMenuItem dispParentDeviceOnTimeAreaToolStripMenuItem;
        private ToolStripMenuItem dispReceiveChildDeviceIDAreaToolStripMenuItem;
        /// <summary>
        /// Master unit inputs: the number and name text boxes with their title labels.
        /// masterDeviceNameSetTextBox also gets its own text as its tooltip.
        /// </summary>
        private CustomLabel masterDeviceNumTitleLabel;
        private CustomTextBox masterDeviceNumSetTextBox;
        private CustomLabel masterDeviceNameTitleLabel;
        private CustomTextBox masterDeviceNameSetTextBox;
        private Button formClearButton;
        private Button registerToMasterButton;
        private Button receptionIdInputButton;
        private CustomLabel outputTimeTitleLabel;
        private CustomLabel outputTimeCurrentValueLabel;
        private CustomLabel outputTimeSettingTitleLabel;
        private Panel commandPanel;
        private Button backButton;
        private Panel screenBackAreaPanel;
        private Panel masterDevicePanel;
        private Panel underPanel;
        private Panel screenRightAreaPanel;
        private Panel childNameSettingPanel;
        /// <summary>
        /// Grid of the 8 child rows by 8 output columns. Each row has a child number label, a
        /// current and a setting title, an ID text box, a current ID label and eight output
        /// checkboxes.
        /// </summary>
        private TableLayoutPanel childSettnigTableLayoutPanel;
        private CustomLabel childNumberColumnHead;
        private CustomLabel childNumber1;
        /// <summary>
        /// These checkbox names follow OutputCheckBoxNameFormat, with the row first and the column
        /// second, each from 1 to 8. Renaming any of them breaks the match with names built from
        /// that format, for example row 3, column 5 becomes checkBoxRow3Col5. Declaration order
        /// does not matter for this.
        /// </summary>
        private CheckBox checkBoxRow1Col1;
        private CheckBox checkBoxRow1Col3;
        private CheckBox checkBoxRow1Col4;
        private CheckBox checkBoxRow1Col5;
        private CheckBox checkBoxRow1Col6;
        private CheckBox checkBoxRow1Col7;
        private CheckBox checkBoxRow1Col8;
        private CheckBox checkBoxRow1Col2;
        private CustomLabel childIDColumnHead;
        private CustomLabel outputNumberColumnHead1;
        private CustomLabel outputNumberColumnHead2;
        private CustomLabel outputNumberColumnHead3;
        private CustomLabel outputNumberColumnHead4;
        private CustomLabel outputNumberColumnHead5;
        private CustomLabel outputNumberColumnHead6;
        private CustomLabel outputNumberColumnHead7;
        private CustomLabel outputNumberColumnHead8;
        private CheckBox checkBoxRow2Col1;
        private CheckBox checkBoxRow3Col1;
        private CheckBox checkBoxRow4Col1;
        private CheckBox checkBoxRow5Col1;
        private CheckBox checkBoxRow6Col1;
        private CheckBox checkBoxRow7Col1;
        private CheckBox checkBoxRow8Col1;
        private CheckBox checkBoxRow2Col2;
        private CheckBox checkBoxRow2Col3;
        private CheckBox checkBoxRow2Col4;
        private CheckBox checkBoxRow2Col5;
        private CheckBox checkBoxRow2Col6;
        private CheckBox checkBoxRow2Col7;
        private CheckBox checkBoxRow2Col8;
        private CheckBox checkBoxRow3Col2;
        private CheckBox checkBoxRow3Col3;
        private CheckBox checkBoxRow3Col4;
        private CheckBox checkBoxRow3Col5;
        private CheckBox checkBoxRow3Col6;
        private CheckBox checkBoxRow3Col7;
        private CheckBox checkBoxRow3Col8;
        private CheckBox checkBoxRow4Col2;
        private CheckBox checkBoxRow4Col3;
        private CheckBox checkBoxRow4Col4;
        private CheckBox checkBoxRow4Col5;
        private CheckBox checkBoxRow4Col6;
        private CheckBox checkBoxRow4Col7;
        private CheckBox checkBoxRow4Col8;
        private CheckBox checkBoxRow5Col2;
        private CheckBox checkBoxRow5Col3;
        private CheckBox checkBoxRow5Col4;
        private CheckBox checkBoxRow5Col5;
        private CheckBox checkBoxRow5Col6;
        private CheckBox checkBoxRow5Col7;
        private CheckBox checkBoxRow5Col8;
        private CheckBox checkBoxRow6Col2;
        private CheckBox checkBoxRow6Col3;
        private CheckBox checkBoxRow6Col4;
        private CheckBox checkBoxRow6Col5;
        private CheckBox checkBoxRow6Col6;
        private CheckBox checkBoxRow6Col7;
        private CheckBox checkBoxRow6Col8;
        private CheckBox checkBoxRow7Col2;
        private CheckBox checkBoxRow7Col3;
        private CheckBox checkBoxRow7Col4;
        private CheckBox checkBoxRow7Col5;
        private CheckBox checkBoxRow7Col6;
        private CheckBox checkBoxRow7Col7;
        private CheckBox checkBoxRow7Col8;
        private CheckBox checkBoxRow8Col2;
        private CheckBox checkBoxRow8Col3;
        private CheckBox checkBoxRow8Col4;
        private CheckBox checkBoxRow8Col5;
        private CheckBox checkBoxRow8Col6;
        private CheckBox checkBoxRow8Col7;
        private CheckBox checkBoxRow8Col8;
        private CustomLabel settingIdTitle1;
        private CustomLabel childNumber3;
        private CustomLabel childNumber4;
        private CustomLabel childNumber5;
        private CustomLabel childNumber6;
        private CustomLabel childNumber7;
        private CustomLabel childNumber8;
        private CustomLabel childNumber2;
        private CustomLabel currentIdTitle1;
        private CustomLabel settingIdTitle2;
        private CustomLabel currentIdTitle2;
        private CustomLabel settingIdTitle3;
        private CustomLabel settingIdTitle4;
        private CustomLabel settingIdTitle5;
        private CustomLabel settingIdTitle6;
        private CustomLabel settingIdTitle7;
        private CustomLabel settingIdTitle8;
        private CustomLabel currentIdTitle3;
        private CustomLabel currentIdTitle4;
        private CustomLabel currentIdTitle5;
        private CustomLabel currentIdTitle6;
        private CustomLabel currentIdTitle7;
        private CustomLabel currentIdTitle8;
        /// <summary>
        /// The eight ID text boxes are named to match ChildIDFieldNameFormat with indexes 1 to 8,
        /// so formatting it with 4 yields childIdSetTextBox4.
        /// </summary>
        private CustomTextBox childIdSetTextBox1;
        private CustomTextBox childIdSetTextBox2;
        private CustomTextBox childIdSetTextBox3;
        private CustomTextBox childIdSetTextBox4;
        private CustomTextBox childIdSetTextBox5;
        private CustomTextBox childIdSetTextBox6;
        private CustomTextBox childIdSetTextBox7;
        private CustomTextBox childIdSetTextBox8;
        /// <summary>
        /// Labels that show each child row's current ID, one per row, numbered like the ID text
        /// boxes.
        /// </summary>
        private CustomLabel currentIdLabel1;
        private CustomLabel currentIdLabel2;
        private CustomLabel currentIdLabel3;
        private CustomLabel currentIdLabel4;
        private CustomLabel currentIdLabel5;
        private CustomLabel currentIdLabel6;
        private CustomLabel currentIdLabel7;
        private CustomLabel currentIdLabel8;
        /// <summary>
        /// Status bar items for the serial port name, its state and a communicating indicator. They
        /// are passed to the shared toolbar text setup as part of statusStrip.
        /// </summary>
        private StatusStrip statusStrip;
        private ToolStripStatusLabel serialPortTitleToolStripStatusLabel;
        private ToolStripStatusLabel serialPortValuetoolStripStatusLabel;
        private ToolStripStatusLabel serialPortStatusTitleLabel;
        private ToolStripStatusLabel serialPortStatusValueLabel;
        /// <summary>
        /// The single ToolTip that every SetToolTip call in SetDisplayItemText registers against.
        /// </summary>
        private ToolTip toolTip1;
        private Panel outputTimeSetUnitPanel;
        private Panel panel7;
        private Panel panel5;
        /// <summary>
        /// Free-text input for the output time. The value is kept as a string in
        /// outputTimeSettingVal, and TrOutputTimeUnit is the " ms" suffix used with it.
        /// </summary>
        private CustomTextBox outputTimeSettingValueTextBox;
        private Panel childSettingUnitPanel;
        private Panel masterSettingUnitPanel;
        private CustomLabel checkBoxColorDescriptionLabel;
        private Panel masterDeviceNameSetPanel;
        private Panel masterDeviceNumSetPanel;
        private Panel receptionIdSetUnitPanel;
        private CustomLabel outputTimeCurrentValueTitleLabel;
        private ToolStripStatusLabel serialPortCommunicatingLabel;
        /// <summary>
        /// Table of the eight child name text boxes and labels, shown or hidden through the
        /// names-area menu item.
        /// </summary>
        private TableLayoutPanel childNameListTableLayout;
        private TextBox childNameTextBox8;
        private TextBox childNameTextBox7;
        private TextBox childNameTextBox6;
        private TextBox childNameTextBox1;
        private TextBox childNameTextBox2;
        private TextBox childNameTextBox3;
        private TextBox childNameTextBox4;
        private TextBox childNameTextBox5;
        private CustomLabel customLabel1;
        private Label childNameLabel8;
        private Label childNameLabel7;
        private Label childNameLabel6;
        private Label childNameLabel5;
        private Label childNameLabel4;
        private Label childNameLabel3;
        private Label childNameLabel2;
        private Label childNameLabel1;
        /// <summary>
        /// Table of the eight child number text boxes and ID labels for the received child ID area,
        /// toggled by its own menu item.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox childNoTextBox8;
        private Label childIDLabel8;
        private Label childIDLabel7;
        private Label childIDLabel6;
        private Label childIDLabel5;
        private Label childIDLabel4;
        private Label childIDLabel3;
        private Label childIDLabel2;
        private CustomLabel customLabel2;
        private TextBox childNoTextBox1;
        private TextBox childNoTextBox2;
        private TextBox childNoTextBox3;
        private TextBox childNoTextBox4;
        private TextBox childNoTextBox5;
        private TextBox childNoTextBox6;
        private TextBox childNoTextBox7;
        private Label childIDLabel1;
        /// <summary>
        /// Despite its name, this is a CheckBox. Its tooltip comes from the reception ID display
        /// setting resource.
        /// </summary>
        private CheckBox receptionIdDispSetLabel;
        private CustomLabel customLabel3;

        #endregion

        #region ==================== プロパティ ====================

        /// <summary>
        /// 受信ID設定値確認依頼タイマ中断フラグ
        /// </summary>
        /// <returns>
        /// [true]中断する
        /// [false]中断しない
        /// </returns>
        private bool IsReceptionIDTimerStopped
        {
            get
            {
                // Returns the stored flag, not the timer's Enabled state. The flag is still
                // meaningful while the timer is null.
                return IsReceptionIDTimerStoppedValue;
            }
            set
            {
                // The timer may not exist yet. The flag is still recorded, so a value set early is
                // kept.
                if (receptionIDTimer != null)
                {
                    // The value is inverted. Setting true stops the System.Timers.Timer by
                    // clearing Enabled, and setting false starts it again.
                    receptionIDTimer.Enabled = !value;
                }
                // The flag is written through the type name, so every instance of this form sees
                // the same value.
                SettingSlaveDeviceForm.IsReceptionIDTimerStoppedValue = value;
            }
        }

        /// <summary>
        /// 装置状態依頼タイマ中断フラグ
        /// </summary>
        /// <returns>
        /// [true]中断する
        /// [false]中断しない
        /// </returns>
        private bool IsModeCheckTimerStopped
        {
            get
            {
                // Works like the reception ID property but for the mode check timer. The getter
                // reports the shared flag only.
                return IsModeCheckTimerStoppedValue;
            }
            set
            {
                // The null guard lets the flag be set before the timer is created. The Enabled
                // change then applies only once a timer exists.
                if (modeCheckTimer != null)
                {
                    modeCheckTimer.Enabled = !value;
                }
                // Stored in a member reached through the type name, so the pause state is shared
                // across form instances.
                SettingSlaveDeviceForm.IsModeCheckTimerStoppedValue = value;
            }
        }

        #endregion

        #region ==================== 初期化 ====================

        /// <summary>
        /// 子機設定情報取得フォーム インスタンス生成
        /// </summary>
        public SettingSlaveDeviceForm()
        {
            // Builds every control declared in the controls region. Tooltip text is not set here;
            // SetDisplayItemText does that.
            InitializeComponent();
        }
        #endregion

        #region ==================== 表示文字列初期化 ====================

        /// <summary>
        /// 表示文字列設定
        /// </summary>
        override protected void SetDisplayItemText()
        {
            // 親機設定
            masterDeviceNumTitleLabel.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_MasterUnitSetting_MasterNumberTitle);
            // The tooltip is the text box's content at the moment this runs. Later edits do not
            // change it unless this method runs again.
            masterDeviceNameSetTextBox.SetToolTip(toolTip1, masterDeviceNameSetTextBox.Text);
            masterDeviceNameTitleLabel.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_MasterUnitSetting_NameTitle);

            // クリアボタン
            formClearButton.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ClearButton);
            // Header tooltips for the child grid: the number column, the ID column, then one
            // resource string for each of the eight output columns.
            childNumberColumnHead.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ChildNumberColumnHead);
            childIDColumnHead.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ChildIDColumnHead);//TableHeader
            outputNumberColumnHead1.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead1);
            outputNumberColumnHead2.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead2);
            outputNumberColumnHead3.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead3);
            outputNumberColumnHead4.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead4);
            outputNumberColumnHead5.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead5);
            outputNumberColumnHead6.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead6);
            outputNumberColumnHead7.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead7);
            outputNumberColumnHead8.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead8);

            // 現在の設定
            settingIdTitle1.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);
            // All eight rows share one resource string, so changing that resource changes every
            // row's tooltip at once.
            settingIdTitle2.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);
            settingIdTitle3.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);
            settingIdTitle4.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);
            settingIdTitle5.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);
            settingIdTitle6.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);
            settingIdTitle7.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);
            settingIdTitle8.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);

            // 設定値
            currentIdTitle1.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            // As with the rows above, the eight labels share one resource string.
            currentIdTitle2.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            currentIdTitle3.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            currentIdTitle4.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            currentIdTitle5.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            currentIdTitle6.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            currentIdTitle7.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            currentIdTitle8.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);

            // 説明文
            checkBoxColorDescriptionLabel.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ExplanationLabel);

            // Headers of the name and received-ID tables. customLabel1 reuses the master name
            // title text, and customLabel2 and customLabel3 use the received-ID grid's column head
            // strings.
            customLabel1.SetToolTip(toolTip1,ResourceDisplayText.SettingSlaveDeviceForm_MasterUnitSetting_NameTitle);
            customLabel2.SetToolTip(toolTip1,ResourceDisplayText.SettingSlaveDeviceForm_ReceptionIDSettingDataGridView_ChildIDColumnHead);
            customLabel3.SetToolTip(toolTip1,ResourceDisplayText.SettingSlaveDeviceForm_ReceptionIDSettingDataGridView_ChildNumberColumnHead);
            // Sets the display-setting tooltip on the receptionIdDispSetLabel checkbox.
            receptionIdDispSetLabel.SetToolTip(toolTip1,ResourceDisplayText.SettingSlaveDeviceForm_ReceptionID_DisplaySettingLabel);
            
            // 受信ID設定値閲覧ボタン
            receptionIdInputButton.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_ReceptionIｄ_IDSettingButton);

            // 次親機同時送信回数 経過時間設定
            outputTimeTitleLabel.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_OutputTimeSetting_Title);
            // The output time title labels reuse the shared value-label resource strings, the same
            // strings the child grid rows use.
            outputTimeCurrentValueTitleLabel.SetToolTip(toolTip1,ResourceDisplayText.SettingSlaveDeviceForm_SettingValueLabel);
            outputTimeSettingTitleLabel.SetToolTip(toolTip1,ResourceDisplayText.SettingSlaveDeviceForm_PresentValueLabel);

            // 親機登録ボタン
            registerToMasterButton.SetToolTip(toolTip1, ResourceDisplayText.SettingSlaveDeviceForm_MasterRegistrationButton);


            // 戻るボタン
            backButton.SetToolTip(toolTip1, ResourceDisplayText.CommonBackButton);

            // 共通ツールバー設定
            SetCommonToolbarItemText(menuStrip, statusStrip, toolTip1);
        }

        /// <summary>
        /// インストールした言語のエンコードを取得
        /// </summary>
        private void GetThemaLanguageEncoding()
        {
            // The comparison is exact and case-sensitive. Only "ja" switches to Shift_JIS; any
            // other value keeps the UTF-8 default from the field initializer.
            if (ThemaEnvironment.CurrentLanguage == "ja")
            {
                // Written once per call. Nothing in this method resets the value to UTF-8, so
                // after a "ja" result it stays Shift_JIS for this instance.
                installLangEncode = JaEncode;
            }
        }

        /// <summary>
        /// semi-Number check
        /// </summary>
        /// <param name="num">check value</param>
        /// <returns>
        /// true：Numeric of half size
        /// false：Except for
        /// </returns>
        private bool IsNumCheck(string num)
        {
           // The pattern needs at least one digit from start to end. "007" passes, while "", "-1",
           // "1.5" and " 12" fail. Regex.IsMatch throws ArgumentNullException if num is null.
           return System.Text.RegularExpressions.Regex.IsMatch(num,RegString);
        }

        #endregion

        #region ==================== イベント ====================


        /// <summary>
        /// 設定画面 Form_Load イベント
        /// </summary>
        /// <param name="sender">該当インスタンス</param>
        /// <param name="e">発生したイベントに対応するハンドラ</param>
        private void SettingSlaveDeviceForm_Load(object sender, EventArgs e)
        {
            // シリアルポート通信COMをシングルモードに設定
            SettingSlaveDeviceForm.readCommandForModeChecker = new ReadCommand(BaseForm.SelectedPortInfo, true, true, this);
            // All three command objects are built for the same selected port with the same flags
            // and this form. They are stored through the type name, so each new load of this form
            // replaces the shared instances.
            SettingSlaveDeviceForm.readCommandForExecute = new ReadCommand(BaseForm.SelectedPortInfo, true, true, this);
            SettingSlaveDeviceForm.directiveCommandForElapsed = new DirectiveCommand(BaseForm.SelectedPortInfo, true, true, this);

            // MenuState slots 0, 1 and 2 map to the names, master on-time and received-ID menu
            // items. Each Checked value is set first, then the click handler is called directly
            // with the load's sender and args, so the restored state takes effect without a user
            // click.
            dispNamesAreaToolStripMenuItem.Checked = MenuState[0];
            DispNamesAreaToolStripMenuItem_Click(sender, e);
            // Same pattern for the master on-time area: restore Checked, then run its handler.
            dispParentDeviceOnTimeAreaToolStripMenuItem.Checked = MenuState[1];
            DispParentDeviceOnTimeAreaToolStripMenuItem_Click(sender,e);
            // Same pattern for the received child ID area.
            dispReceiveChildDeviceIDAreaToolStripMenuItem.Checked = MenuState[2];
            DispReceiveChildDeviceIDAreaToolStripMenuItem_Click(sender,e);

            // The encoding is chosen here on each load, before the master information is read.
            GetThemaLanguageEncoding();
            // Reads the master's information once the command objects above exist, since it runs
            // after they are assigned.
            ReadMasterInfo();
            // Puts the caret in the master number box when the form opens.
            masterDeviceNumSetTextBox.Focus();
        }
        #endregion
    }
}

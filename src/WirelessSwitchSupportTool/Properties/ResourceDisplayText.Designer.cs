namespace WirelessSwitchSupportTool.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が ResourceDisplayText.resx から
    // クラスが再生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceDisplayText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceDisplayText() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WirelessSwitchSupportTool.Properties.ResourceDisplayText", typeof(ResourceDisplayText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Reset Alldボタン
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_ButtonLabel_DoAllReset {
            get {
                return ResourceManager.GetString("AnotherForm_ButtonLabel_DoAllReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reset Softボタン
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_ButtonLabel_DoSoftwareReset {
            get {
                return ResourceManager.GetString("AnotherForm_ButtonLabel_DoSoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Spectrum Noiseボタン
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_ButtonLabel_GoSpectrumNoise {
            get {
                return ResourceManager.GetString("AnotherForm_ButtonLabel_GoSpectrumNoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   装置を全て初期化（保存データ初期化）します
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_DescriptionLabel_AllReset {
            get {
                return ResourceManager.GetString("AnotherForm_DescriptionLabel_AllReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   珍しいケースの対処用です。通常は使用しないでください
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_DescriptionLabel_AllResetComments {
            get {
                return ResourceManager.GetString("AnotherForm_DescriptionLabel_AllResetComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   装置の再起動を行います
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_DescriptionLabel_SoftwareReset {
            get {
                return ResourceManager.GetString("AnotherForm_DescriptionLabel_SoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   装置電波環境の詳細情報を表示します
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_DescriptionLabel_SpectrumNoise {
            get {
                return ResourceManager.GetString("AnotherForm_DescriptionLabel_SpectrumNoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   装置を全て初期化（保存データ初期化）
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_DescriptionTitle_AllReset {
            get {
                return ResourceManager.GetString("AnotherForm_DescriptionTitle_AllReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   装置リセット
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_DescriptionTitle_SoftwareReset {
            get {
                return ResourceManager.GetString("AnotherForm_DescriptionTitle_SoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スペクトラムノイズ
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AnotherForm_DescriptionTitle_SpectrumNoise {
            get {
                return ResourceManager.GetString("AnotherForm_DescriptionTitle_SpectrumNoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無線スイッチ サポートツール
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonAppTitle {
            get {
                return ResourceManager.GetString("CommonAppTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   戻る
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonBackButton {
            get {
                return ResourceManager.GetString("CommonBackButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信中
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonStatusBar_CommunicatingMessage {
            get {
                return ResourceManager.GetString("CommonStatusBar_CommunicatingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信ポート
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonStatusBar_SerialPort {
            get {
                return ResourceManager.GetString("CommonStatusBar_SerialPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   参照
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonToolbar_Disp {
            get {
                return ResourceManager.GetString("CommonToolbar_Disp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名称設定エリア
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonToolbar_DispNameSettingArea {
            get {
                return ResourceManager.GetString("CommonToolbar_DispNameSettingArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信設定エリア
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonToolbar_DispParentDeviceOnTimeArea {
            get {
                return ResourceManager.GetString("CommonToolbar_DispParentDeviceOnTimeArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信ID設定エリア
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonToolbar_DispReceiveChildDeviceIDArea {
            get {
                return ResourceManager.GetString("CommonToolbar_DispReceiveChildDeviceIDArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonToolbar_File {
            get {
                return ResourceManager.GetString("CommonToolbar_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   読み込み
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonToolbar_FileSettingLoad {
            get {
                return ResourceManager.GetString("CommonToolbar_FileSettingLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CommonToolbar_FileSettingSave {
            get {
                return ResourceManager.GetString("CommonToolbar_FileSettingSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   その他
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_ButtonLabel_GoAnother {
            get {
                return ResourceManager.GetString("MainForm_ButtonLabel_GoAnother", resourceCulture);
            }
        }
        
        /// <summary>
        ///   親機を設定
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_ButtonLabel_GoSettingMasterDevice {
            get {
                return ResourceManager.GetString("MainForm_ButtonLabel_GoSettingMasterDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無線通信チェック
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_ButtonLabel_GoTestingWireless {
            get {
                return ResourceManager.GetString("MainForm_ButtonLabel_GoTestingWireless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   装置のリセット等をします
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_DescriptionLabel_Another {
            get {
                return ResourceManager.GetString("MainForm_DescriptionLabel_Another", resourceCulture);
            }
        }
        
        /// <summary>
        ///   親機の設定を行います
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_DescriptionLabel_SettingMasterDevice {
            get {
                return ResourceManager.GetString("MainForm_DescriptionLabel_SettingMasterDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無線機器間の通信、電波を阻害するものがあるかどうかのチェックを行います
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_DescriptionLabel_TestingWireless {
            get {
                return ResourceManager.GetString("MainForm_DescriptionLabel_TestingWireless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   その他
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_DescriptionTitle_Another {
            get {
                return ResourceManager.GetString("MainForm_DescriptionTitle_Another", resourceCulture);
            }
        }
        
        /// <summary>
        ///   親機　設定
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_DescriptionTitle_SettingMasterDevice {
            get {
                return ResourceManager.GetString("MainForm_DescriptionTitle_SettingMasterDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無線通信チェック
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainForm_DescriptionTitle_TestingWireless {
            get {
                return ResourceManager.GetString("MainForm_DescriptionTitle_TestingWireless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   閉じる
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SerialPortSelectorForm_CancelButtonOnForm {
            get {
                return ResourceManager.GetString("SerialPortSelectorForm_CancelButtonOnForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続開始
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SerialPortSelectorForm_ExecuteButton {
            get {
                return ResourceManager.GetString("SerialPortSelectorForm_ExecuteButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続に失敗する場合は、以下点をご確認ください。
        /// 
        ///・他のアプリケーションが起動していないかどうか。
        /// ※PVを参照されている場合は、そちらのアプリケーションを終了させてご使用ください。
        /// 
        ///・ケーブルの接続、装置の電源ランプは所定の点灯状態になっているかどうか。
        /// 
        ///・ケーブルとパソコンのUSBは正しく接続されているかどうか。
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SerialPortSelectorForm_SerialPortDescriptionLabel {
            get {
                return ResourceManager.GetString("SerialPortSelectorForm_SerialPortDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信ポート選択
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SerialPortSelectorForm_SerialPortSelectorGroupBox {
            get {
                return ResourceManager.GetString("SerialPortSelectorForm_SerialPortSelectorGroupBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続するポートを選択
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SerialPortSelectorForm_SerialPortSelectorTitleLabel {
            get {
                return ResourceManager.GetString("SerialPortSelectorForm_SerialPortSelectorTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子機設定
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingMasterDeviceForm_GoSettingSlaveDeviceFormButton {
            get {
                return ResourceManager.GetString("SettingMasterDeviceForm_GoSettingSlaveDeviceFormButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ステータス
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingMasterDeviceForm_GoStatusFormButton {
            get {
                return ResourceManager.GetString("SettingMasterDeviceForm_GoStatusFormButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   信号出力側
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingMasterDeviceForm_LeftPanelTitle {
            get {
                return ResourceManager.GetString("SettingMasterDeviceForm_LeftPanelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   信号受信側
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingMasterDeviceForm_RightPanelTitle {
            get {
                return ResourceManager.GetString("SettingMasterDeviceForm_RightPanelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_MasterRegistrationButton {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_MasterRegistrationButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   親番号
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_MasterUnitSetting_MasterNumberTitle {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_MasterUnitSetting_MasterNumberTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名称
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_MasterUnitSetting_NameTitle {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_MasterUnitSetting_NameTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力時間設定
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_OutputTimeSetting_Title {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_OutputTimeSetting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在値
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_PresentValueLabel {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_PresentValueLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信ID 表示設定
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_ReceptionID_DisplaySettingLabel {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_ReceptionID_DisplaySettingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信ID設定
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_ReceptionIｄ_IDSettingButton {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_ReceptionIｄ_IDSettingButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子機ID
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_ReceptionIDSettingDataGridView_ChildIDColumnHead {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_ReceptionIDSettingDataGridView_ChildIDColumnHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子番号
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_ReceptionIDSettingDataGridView_ChildNumberColumnHead {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_ReceptionIDSettingDataGridView_ChildNumberColumnHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定値
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_SettingValueLabel {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_SettingValueLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子機ID
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ChildIDColumnHead {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ChildIDColumnHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子番号
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ChildNumberColumnHead {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ChildNumberColumnHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クリア
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ClearButton {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ClearButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   親機に対して70％以上の電界強度が必要です。
        /// 電界強度が弱い場合は、想定した電波を撹乱するIDを受信する可能性が高くなり正しい動作をすることができません。
        /// 親機に受信ID設定されている子機全ての動作を確認しててご使用ください。
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ExplanationLabel {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_ExplanationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead1 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力00
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead2 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力01
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead3 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力02
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead4 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力03
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead5 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力04
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead6 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力05
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead7 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力06
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead8 {
            get {
                return ResourceManager.GetString("SettingSlaveDeviceForm_UnitSettingTableLayoutPanel_OutputNumberColumnHead8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測定には、約10分程度掛かります。
        /// 測定結果は、分かりやすく3つのレベルに分けて表示されます。
        /// 無線環境測定を開始する場合は、[スペクトラムノイズ 測定開始ボタン]を押してください。
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_MeasurementDescriptLabel {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_MeasurementDescriptLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測定
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_MeasurementStartAreaTitleLabel {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_MeasurementStartAreaTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スペクトラムノイズ 測定開始
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_MeasurementStartButton {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_MeasurementStartButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測定中です。しばらくお待ちください。
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_MeasuringLabel {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_MeasuringLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （判定：高いレベル
        /// 考えられる状態：常時、高い確率で通信ができない装置があると推測されます
        /// 対応：他のすべてに装置に対して、通信チェックを行ってください
        /// 　　　途切れ、動作不良などがある場合は、設置場所を変更する他の対応が必要になります）
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_ResultNoiseCommentAtSteadyNoise {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_ResultNoiseCommentAtSteadyNoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （判定：ノイズ存在
        /// 考えられる状態：低下する可能性が高い
        /// 対応：他のすべてに装置に対して、通信チェックを行ってください
        /// 　　　途切れ、動作不良などがある場合は、設置場所を変更する他の対応が必要になります）
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_ResultNoiseCommentAtTemporarilyNoise {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_ResultNoiseCommentAtTemporarilyNoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （判定：ノイズなし
        /// 考えられる状態：通信と同時に電波が飛び交う確率は低い状態です
        /// 対応：他のすべてに装置に対して、通信チェックを行ってください）
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_ResultNoiseCommenttAtNoNoise {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_ResultNoiseCommenttAtNoNoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測定結果
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpectrumNoiseForm_ResultTitleLabel {
            get {
                return ResourceManager.GetString("SpectrumNoiseForm_ResultTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異常B
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_ErrorB {
            get {
                return ResourceManager.GetString("StatusForm_Mode_ErrorB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異常C
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_ErrorC {
            get {
                return ResourceManager.GetString("StatusForm_Mode_ErrorC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異常D
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_ErrorD {
            get {
                return ResourceManager.GetString("StatusForm_Mode_ErrorD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IDモード
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_ID {
            get {
                return ResourceManager.GetString("StatusForm_Mode_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   その他
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_Other {
            get {
                return ResourceManager.GetString("StatusForm_Mode_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PC通信モード
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_PC {
            get {
                return ResourceManager.GetString("StatusForm_Mode_PC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通常モード
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_RUN {
            get {
                return ResourceManager.GetString("StatusForm_Mode_RUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テストモード
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_Mode_TEST {
            get {
                return ResourceManager.GetString("StatusForm_Mode_TEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作モード
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_ModeLabel {
            get {
                return ResourceManager.GetString("StatusForm_ModeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作モード
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_ModeTitleLabel {
            get {
                return ResourceManager.GetString("StatusForm_ModeTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （　HH:MM:SS　）
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_TimeTitleLabel {
            get {
                return ResourceManager.GetString("StatusForm_TimeTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///    時間
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_TimeValueLabelUnit {
            get {
                return ResourceManager.GetString("StatusForm_TimeValueLabelUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全体の装置累積時間
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StatusForm_VersionTitleLabel {
            get {
                return ResourceManager.GetString("StatusForm_VersionTitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestingWirelessForm_EndButton {
            get {
                return ResourceManager.GetString("TestingWirelessForm_EndButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子機までの通信ができています
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestingWirelessForm_HighLevelColorLabel {
            get {
                return ResourceManager.GetString("TestingWirelessForm_HighLevelColorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子機までの通信ができていません
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestingWirelessForm_LowLevelColorLabel {
            get {
                return ResourceManager.GetString("TestingWirelessForm_LowLevelColorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無線通信チェック 開始
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestingWirelessForm_StartButton {
            get {
                return ResourceManager.GetString("TestingWirelessForm_StartButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   子機ID
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestingWirelessForm_TestResultDataGridView_ChildIDColumnHead {
            get {
                return ResourceManager.GetString("TestingWirelessForm_TestResultDataGridView_ChildIDColumnHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電波強度
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestingWirelessForm_TestResultDataGridView_RSSI_ColumnHead {
            get {
                return ResourceManager.GetString("TestingWirelessForm_TestResultDataGridView_RSSI_ColumnHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信時刻
        ///   に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestingWirelessForm_TestResultDataGridView_TimeColumnHead {
            get {
                return ResourceManager.GetString("TestingWirelessForm_TestResultDataGridView_TimeColumnHead", resourceCulture);
            }
        }
    }
}

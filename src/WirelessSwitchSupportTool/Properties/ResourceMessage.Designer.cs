namespace WirelessSwitchSupportTool.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ResourceMessage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceMessage() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WirelessSwitchSupportTool.Properties.ResourceMessage", typeof(ResourceMessage).Assembly);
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
        ///   (子機TESTモードON時の通信エラー) 機器との通信で異常を検知しました。以下をご確認ください。
        ///
        ///　・MasterスイッチのPCへの接続　・Masterモニター用子機の起動および通信　
        ///　・端末(PC)側（COMポート・ドライバ等）
        /// </summary>
        internal static string C0101_E_CommunicateErrorAtDeviceAbNormal {
            get {
                return ResourceManager.GetString("C0101_E_CommunicateErrorAtDeviceAbNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (通常時の通信エラー) 機器との通信で異常を検知しました。以下をご確認ください。
        ///
        ///　・Masterスイッチが起動中であるか
        ///・Masterスイッチが本ツールで設定したChannelNoと一致するか
        ///　・Masterスイッチが本ツールで設定したPanIDと一致するか
        ///　・接続されているPCと本ツールで開いたPortNoが一致しているか
        ///　・本ツールで開いたPortNoにMasterスイッチが接続されているか
        ///　・Masterスイッチが本ツールで開いたPortNoのみと接続されているか
        ///　・本ツール以外のアプリケーションから開いていないか
        ///　・ドライバ等が認識できているか
        ///　・端末スペックが十分か
        ///　などをご確認ください。
        /// </summary>
        internal static string C0102_E_CommunicateErrorAtDeviceUnAbNormal {
            get {
                return ResourceManager.GetString("C0102_E_CommunicateErrorAtDeviceUnAbNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器との通信でTimeoutエラーを検知しました。以下もご確認の上再試行してください。
        ///
        ///　・Masterスイッチは起動中か
        ///　・Masterスイッチは近くにあるか (ツールを使用している際は極力離しすぎないようにし
        ///てください)
        ///　・Masterスイッチがツールで設定したChannelNoと一致するか
        ///　・他の場所で通信可能なWireless機器はないか　
        ///　・Masterスイッチツール設定の「送受信のタイムアウト」秒数は適切か
        /// </summary>
        internal static string C0103_E_CommunicateErrorAtCommandTimeOut {
            get {
                return ResourceManager.GetString("C0103_E_CommunicateErrorAtCommandTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ツールのTESTモードを開始するには、手動操作でMasterスイッチを再起動し、15秒以内に、「あれば」モニター用子機からモード変更命令[N - 1回送信 → M - 1回送信 → N回送信 → M回送信] (Nはツールで設定したNoneモード送信回数、Mは出力設定送信回数　※子機から受信レベル以外の値が届いた時点で終了)を送信後、機器との再通信（ダイアログのOKをクリック）を行ってください。再通信では、モード変更命令を3回再送後、受信レベルを取得します。
        /// </summary>
        internal static string C0105_E_ReChangeTestMode {
            get {
                return ResourceManager.GetString("C0105_E_ReChangeTestMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ツールを終了しますか ※終了前に [SettingWrite] ボタンを押して設定書込してください
        /// </summary>
        internal static string C0110_Q_ApplicationExit {
            get {
                return ResourceManager.GetString("C0110_Q_ApplicationExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   起動中のプロセスがあります。
        /// </summary>
        internal static string C0200_E_AlreadyStarted {
            get {
                return ResourceManager.GetString("C0200_E_AlreadyStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   強制続行確認
        ///　リトライ上限を超えました。機器との通信を一切行わず次の処理へ進みますか。
        /// </summary>
        internal static string M0101_E_ForceContinue {
            get {
                return ResourceManager.GetString("M0101_E_ForceContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TESTモード終了の確認
        ///　ツールのTESTモードを終了しますか。
        ///
        ///　[OK]をクリック：ツールのTESTモードを終了し、動作モードをNORMALモードに変更します。
        ///　[キャンセル]をクリック：一旦TESTモード終了処理を停止します。
        /// </summary>
        internal static string M0203_Q_EndTest {
            get {
                return ResourceManager.GetString("M0203_Q_EndTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ソフトウェアリセット要求確認
        ///　Masterスイッチのソフトウェアをリセットします。
        ///　Masterスイッチとの通信再起動のため、1秒程度要することがあります。
        ///　Masterスイッチのソフトウェアをリセットしますか。
        ///
        ///　[OK]をクリック：Masterスイッチのソフトウェアをリセットします。
        ///　[キャンセル]をクリック：Masterスイッチのリセットを停止します。
        /// </summary>
        internal static string M0301_Q_SoftwareReset {
            get {
                return ResourceManager.GetString("M0301_Q_SoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業完了通知
        ///　Masterスイッチのソフトウェアリセットが完了しました。
        ///　
        ///　[OK]をクリック : 処理続行
        /// </summary>
        internal static string M0302_I_SoftwareResetComplete {
            get {
                return ResourceManager.GetString("M0302_I_SoftwareResetComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期化要求確認
        ///　Masterスイッチの設定を初期化します
        ///　設定内容を初期化しますか。
        ///
        ///　[OK]をクリック：Masterスイッチの設定を初期化します。
        ///　[キャンセル]をクリック：Masterスイッチの設定初期化を停止します。
        /// </summary>
        internal static string M0303_Q_InitializationReset {
            get {
                return ResourceManager.GetString("M0303_Q_InitializationReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Masterスイッチの設定初期化に失敗しました。Masterスイッチやツールの設定等を確認してください。
        /// </summary>
        internal static string M0304_E_InitializationResetError {
            get {
                return ResourceManager.GetString("M0304_E_InitializationResetError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業完了通知
        ///  Masterスイッチの設定初期化が完了しました。　Masterスイッチとの通信再起動のため、1秒程度要することがあります。
        ///　
        ///　[OK]をクリック : 処理続行
        /// </summary>
        internal static string M0305_I_InitializationResetComplete {
            get {
                return ResourceManager.GetString("M0305_I_InitializationResetComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了要求確認
        ///　モード設定を「NoiseCheckモード」のままStopNoiseCheck処理を終了しますか。
        ///
        ///　[OK]をクリック：StopNoiseCheck処理を終了します
        ///　[キャンセル]をクリック：StopNoiseCheck処理を継続します
        /// </summary>
        internal static string M0403_Q_StopNoiseCheck {
            get {
                return ResourceManager.GetString("M0403_Q_StopNoiseCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了要求確認
        ///　モード設定を「受信モード」のまま、受信モードを終了しますか。
        ///
        ///　[OK]をクリック：HOME画面に戻り受信モードを終了します
        ///　[キャンセル]をクリック：受信モードを継続します
        /// </summary>
        internal static string M0503_Q_EndReception {
            get {
                return ResourceManager.GetString("M0503_Q_EndReception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力された数値が不正
        ///　子機IDに[00000000]~[FFFFFFFE]を半角英数で入力してください。
        /// </summary>
        internal static string M0504_E_InputValueErrorAtReceptionChildID {
            get {
                return ResourceManager.GetString("M0504_E_InputValueErrorAtReceptionChildID", resourceCulture);
            }
        }
        
        /// <summary>
        ///  入力された子機が 上書き確認対象と判定
        ///　
        ///　※入力された子機ID :[1-8]
        ///
        /// (子機IDが既に登録済であった場合)
        ///　　入力された子機IDは既に登録されています。上書きしますか。
        /// (子機IDが子機ID:00000000だった場合)
        ///　　子機ID:00000000は[none]と同等です。削除後に並び順を整理しますか。
        ///　
        ///　[OK]をクリック :↑内容で上書き(ドラッグ移動も反映した場合、移動内容も反映）
        ///　[キャンセル]をクリック :↓上記変更を無効とし、以前の内容を保持
        /// </summary>
        internal static string M0505_Q_OverwriteConfirmation {
            get {
                return ResourceManager.GetString("M0505_Q_OverwriteConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力された数値が不正
        ///　TROut 動作設定を対象として数値の入力が不正です。
        ///
        ///　とりうる数値は以下a,bです。数値は半角で入力してください。
        ///　　a.動作設定 押下状態出力の継続時間[0001-FFFD]を半角英数で入力 TROut 動作設定をクリック（デフォルト：FFFF）
        ///　　b.動作設定 Hold入出力の送信間隔[0001-FFFD]を半角英数で入力 TROut 動作設定をクリック（デフォルト：0787）
        /// </summary>
        internal static string M0507_E_InputValueErrorAtMasterSetting {
            get {
                return ResourceManager.GetString("M0507_E_InputValueErrorAtMasterSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業完了通知
        ///　TROut動作設定（押下状態出力の継続時間、Hold入出力の送信間隔）の更新が完了しました。
        ///　Masterスイッチの設定は全て規定の方法で保存されます。 (※参考： Masterスイッチやツールの設定書込は配線工事生産システムHPのマニュアルを確認)
        ///　
        ///　[OK]をクリック :処理続行
        /// </summary>
        internal static string M0508_I_MasterSettingComplete {
            get {
                return ResourceManager.GetString("M0508_I_MasterSettingComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「子機ID書込とモードNone変更ボタン 」③選択ファイルの選択ファイルがフォーマット違反
        ///　対象ファイルのフォーマットが不正です。作成方法の詳細は「READMEを参照する」をクリックして参照してください。
        /// </summary>
        internal static string M0510_E_FileFormatError {
            get {
                return ResourceManager.GetString("M0510_E_FileFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「子機ID書込とモードNone変更ボタン 」②OpenFileDialog2で開いたファイルが存在しない
        ///　対象ファイルが存在しないため、処理を実行できません。作成方法の詳細は「READMEを参照する」をクリックして参照してください。
        /// </summary>
        internal static string M0511_E_MasterFileNotFoundError {
            get {
                return ResourceManager.GetString("M0511_E_MasterFileNotFoundError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力されたコマンド引数の破棄確認
        ///　入力されたフリーコマンドの入力破棄してよろしいですか。
        ///
        ///[はい]を押下した場合：直前値を破棄し、「フリーコマンド部」に直前値を代入します。
        ///[いいえ]を押下した場合：キャンセル処理終了します。
        /// </summary>
        internal static string M0513_Q_DiscardToInputValue {
            get {
                return ResourceManager.GetString("M0513_Q_DiscardToInputValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力された数値が不正
        ///　{↓設定名の画面を参照}を対象として数値の入力が不正です。
        ///
        ///　とりうる数値は以下a,b,c,dです。数値は半角で入力してください。
        ///　a.動作設定 受信切替え時間[00-FF]を半角英数で入力 リセット等の設定時にクリック（デフォルト：00） 
        ///  b．　ネットワーク設定 PanID[0000-FFFE]を半角英数で入力 ネットワーク設定クリック（デフォルト：0025）
        ///　c.動作設定 TROutの解除コマンドに対する返送許可[0000/0001]を半角英数で入力 TROut 動作設定をクリック（デフォルト：0001）
        ///　d.動作設定 フリーコマンド部[00000000000000000000～ffffffffffffffffffff]を半角英数。例：[1A000000018000〇〇〇〇〇〇〇〇〇] (Protocol Control0 0A、 Echo 00、 Master-Child Group ID 00000000) の後のパラメータを設定。(主に「子機範囲変更」「子機ID変更」)　is InputValue is NG
        /// </summary>
        internal static string M0515_E_InputValueErrorAtSettingSave {
            get {
                return ResourceManager.GetString("M0515_E_InputValueErrorAtSettingSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力された数値が不正
        ///　子機ID にドラッグされた子機IDは数だが、その子機IDでは割当てが内部保持テーブルに対して実行できませんでした。
        ///　
        ///　・対象となった子機ID :[1-8]
        ///　・入力された子機ID :[00000000-FFFFFFFE]
        /// </summary>
        internal static string M0516_E_InputValueErrorAtDragDropChildID {
            get {
                return ResourceManager.GetString("M0516_E_InputValueErrorAtDragDropChildID", resourceCulture);
            }
        }
    }
}

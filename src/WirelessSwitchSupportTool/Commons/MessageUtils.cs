/*
 * Shows the application's modal message boxes under one shared title, with the icon chosen by kind
 * (question, none, error). Every call goes through ShowMessage, which decides how the box is
 * attached to the calling form. If the form is disposed, the box has no owner. If the call comes
 * from another thread, it is marshalled onto the form's UI thread. Otherwise it is shown directly.
 * The exit confirmation builds on the question box and, unless told to skip it, runs a software
 * reset on BaseForm.SelectedPortInfo, returning both outcomes in one result object.
 */
using System;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Forms;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Commons {
    /// <summary>
    /// メッセージ表示クラス
    /// </summary>
    public static class MessageUtils {
        /// <summary>質問メッセージ表示</summary>
        /// <param name="message">メッセージ</param>
        /// <param name="ownerForm">呼出元の画面</param>
        /// <param name="defaultButton">初期フォーカス</param>
        /// <returns>質問ダイアログの結果</returns>
        /// <remarks>
        /// [OK][キャンセル]のボタンが表示されるメッセージボックスを表示する
        /// </remarks>
        /// <example>
        /// <code>
        /// // 削除するか
        /// result = MessageUtils.ShowQuestion("削除しますか？", this, MessageBoxDefaultButton.Button1);
        /// if (result == DialogResult.OK) {
        ///     // 削除ならOK
        /// } else if (result == DialogResult.Cancel) {
        ///     // やめるならキャンセル
        /// }
        /// </code>
        /// </example>
        public static DialogResult ShowQuestion(string message, BaseForm ownerForm, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1) {
            // This is an OK/Cancel box with the question icon. Button1 puts the initial focus on
            // OK and Button2 puts it on Cancel.
            return ShowMessage(message, ResourceDisplayText.CommonAppTitle, ownerForm, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, defaultButton);
        }

        /// <summary>注目メッセージ表示</summary>
        /// <param name="message">メッセージ</param>        
        /// <param name="ownerForm">呼出元の画面</param>
        /// <param name="defaultButton">初期フォーカス</param>
        /// <param name="buttonType">ボタンの表示パターン</param>
        /// <returns>表示メッセージの結果</returns>
        public static DialogResult ShowInformation(string message, BaseForm ownerForm, MessageBoxButtons buttonType = MessageBoxButtons.OK, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1) {
            // MessageBoxIcon.None shows no icon, and buttonType lets callers pick another button
            // set, whose pressed button comes back as the result.
            return ShowMessage(message, ResourceDisplayText.CommonAppTitle, ownerForm, buttonType, MessageBoxIcon.None, defaultButton);
        }

        /// <summary>警告メッセージ表示</summary>
        /// <param name="message">メッセージ</param>
        /// <param name="ownerForm">呼出元の画面</param>
        /// <param name="buttonType">ボタンの表示パターン</param>
        /// <param name="defaultButton">初期フォーカス</param>
        /// <returns>エラーメッセージの表示結果</returns>
        public static DialogResult ShowError(string message, BaseForm ownerForm, MessageBoxButtons buttonType = MessageBoxButtons.OK, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1) {
            // MessageBoxIcon.Hand is the stop/error icon of the Windows Forms enumeration.
            return ShowMessage(message, ResourceDisplayText.CommonAppTitle, ownerForm, buttonType, MessageBoxIcon.Hand, defaultButton);
        }

        /// <summary>アプリケーション終了前の確認</summary>
        /// <param name="ownerForm">呼出元の画面</param>
        /// <param name="withoutSoftwareReset">
        /// 真であればソフトウェアリセットをスキップする
        /// 初期化はOS強制終了時を想定した引数受付とし、基本的に画面から使用されない
        /// </param>
        /// <returns>アプリケーション終了確認の結果</returns>
        public static ShowApplicationEndWithSoftwareResetResult ShowApplicationEndWithSoftwareReset(BaseForm ownerForm, bool withoutSoftwareReset = false) {
            // 戻り値定義 アプリケーション終了確認の結果
            ShowApplicationEndWithSoftwareResetResult result = new ShowApplicationEndWithSoftwareResetResult();

            // Closing the OK/Cancel box with Esc or the close button also yields Cancel, so only
            // an explicit OK goes on to the reset step.
            result.DialogResult = MessageUtils.ShowQuestion(ResourceMessage.C0110_Q_ApplicationExit, ownerForm);
            if (result.DialogResult == DialogResult.Cancel) {
                // On Cancel the result holds only the dialog outcome and SoftwareResetResult keeps
                // its default, so callers must check DialogResult first.
                return result;
            }

            // アプリケーション終了前にソフトウェアリセット実行する場合
            if (withoutSoftwareReset == false) {
                // 現在選択されているポートの情報でソフトリセットを行う
                result.SoftwareResetResult = new DirectiveCommand(BaseForm.SelectedPortInfo, true, true, ownerForm).SoftWareReset();
            }

            // When withoutSoftwareReset is true, the result likewise carries only the OK outcome
            // with no reset result.
            return result;
        }

        /// <summary>画面担当スレッド起因の呼出を判定しメッセージを表示する（制御ロジック）</summary>
        /// <param name="message">メッセージ</param>
        /// <param name="title">メッセージボックスのタイトル</param>
        /// <param name="ownerForm">呼出元の画面</param>
        /// <param name="buttonType">ボタンの表示パターン</param>
        /// <param name="icon">アイコン</param>
        /// <param name="defaultButton">初期フォーカス</param>
        /// <returns>表示ダイアログの結果</returns>
        private static DialogResult ShowMessage(string message, string title, BaseForm ownerForm, MessageBoxButtons buttonType, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) {
            // 画面が閉じられている（DisposeはCloseで行われる）場合はオーナーの指定なしで表示する
            if (ownerForm.IsDisposed == true) {
                // 画面を引き継がずに問答無用で出すしかない
                return MessageBox.Show(message, title, buttonType, icon, defaultButton);
            }

            // The disposed check has to come first, because Invoke on a disposed control throws
            // ObjectDisposedException. ownerForm must not be null, since IsDisposed is read
            // without a guard.
            if (ownerForm.InvokeRequired == true) {
                // スレッドが異なる場合は連絡をとる
                return (DialogResult)ownerForm.Invoke(new Func<IWin32Window, DialogResult>((owner) => {
                    // This runs on the form's UI thread. Invoke blocks the calling thread until
                    // the box closes and returns the DialogResult boxed, which the cast unwraps.
                    // The form is passed in as owner so the box stays modal to it.
                    return MessageBox.Show(owner, message, title, buttonType, icon, defaultButton);
                }), ownerForm);
            }

            // 画面を所有オブジェクトに引き継ぐ
            return MessageBox.Show(ownerForm, message, title, buttonType, icon, defaultButton);
        }
    }
}

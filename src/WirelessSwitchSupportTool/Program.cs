/*
 * Sets the thread culture, allows only one running instance through a named mutex, and runs
 * MainForm until it closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using WirelessSwitchSupportTool.Properties;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Forms;

namespace WirelessSwitchSupportTool
{
    /// <summary>
    /// メインクラスです。
    /// </summary>
    public static class Program
    {
        #region エントリーポイントメソッド
        /// <summary>
        /// メインクラスです。
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // CurrentCultureを実行環境の言語を元に設定する。
            String languageCode = ThemaEnvironment.CurrentLanguage;
            // Set before any message box or form is created, so their localized text follows this
            // language.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(languageCode);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(languageCode);

            // ミューテックスを使用して多重起動を抑制する
            String mutexKey = "WirelessSwitchSupportTool";
            Boolean isMutexCreated;
            // Asks for initial ownership; isMutexCreated is false when the named mutex already
            // exists, meaning another instance holds it, and in that case this thread does not own
            // it.
            Mutex mutex = new Mutex(true, mutexKey, out isMutexCreated);

            // ミューテックスを獲得できなかった
            if (!isMutexCreated)
            {
                MessageBox.Show(
                    ResourceMessage.C0200_E_AlreadyStarted,
                    ResourceDisplayText.CommonAppTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                // Only the handle is closed here, since a mutex this thread does not own cannot be
                // released.
                mutex.Close();
                return;
            }

            try
            {
                // Windowsフォーム コントロールのテキストをレンダリングするのに GDI+ TextRenderer クラスを使用するかどうかを指定します
                Application.SetCompatibleTextRenderingDefault(false);

                // メインフォームをアプリケーションの実行時コンテキストに作成
                MainForm mainForm = new MainForm();
                Application.Run(mainForm);
            }
            finally
            {
                // ミューテックスを開放する
                mutex.ReleaseMutex();
                // Releasing after Application.Run returns frees the name for the next launch and
                // keeps the mutex referenced for the whole run.
                mutex.Close();
            }
        }
        #endregion
    }
}

/*
 * Reads the tool's install folder, project folder and language from values under one local-machine
 * registry key, caching each in a static field on first access. Each getter checks the field, then
 * takes the shared lock and checks again, so normally one thread does the registry lookup.
 * GetRegistryValue tries the native path first, then the Wow6432Node path, and throws if neither
 * gives a non-empty string. DataFolderPath is built from ProjectFileFolderPath, so reading it
 * triggers that lookup. An empty field counts as not loaded, and a failed lookup stores nothing,
 * so every later access retries.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace WirelessSwitchSupportTool.Commons
{
    /// <summary>
    /// Thema関係の環境設定を読み込むクラス
    /// </summary>
    public static class ThemaEnvironment
    {
        #region 定数

        /// <summary>
        /// 対応言語：日本語
        /// </summary>
        public const string LanguageJa = "ja";

        /// <summary>
        /// 対応言語：英語
        /// </summary>
        public const string LanguageEn = "en";

        /// <summary>
        /// インストールフォルダ情報を取得するレジストリの標準のパス
        /// </summary>
        private const string RegistryDefaultPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\OMRON\Wireless Switch Support Tool";

        /// <summary>
        /// インストールフォルダ情報を取得するレジストリの標準のパス
        /// </summary>
        private const string RegistryDefaultPathWow = @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\OMRON\Wireless Switch Support Tool";
        #endregion

        #region 変数

        /// <summary>
        /// プロジェクトディレクトリ
        /// </summary>
        private static string ProjectFileFolderPathValue = string.Empty;

        /// <summary>
        /// プログラムインストールディレクトリ
        /// </summary>
        private static string ProgramInstallFolderPathValue = string.Empty;

        /// <summary>
        /// カレント言語
        /// </summary>
        private static string CurrentLanguageValue = string.Empty;

        /// <summary>
        /// 一時バッファのロック用オブジェクト
        /// </summary>
        private static object BufferCreateLockObject = new object();
        #endregion

        #region 公開プロパティ

        /// <summary>
        /// プログラムインストールディレクトリを取得する
        /// </summary>
        public static string ProgramInstallFolderPath
        {
            get
            {
                // Checking before locking lets readers skip the lock once the value is cached.
                if (string.IsNullOrEmpty(ProgramInstallFolderPathValue))
                {
                    lock (BufferCreateLockObject)
                    {
                        // Checked again inside the lock because another thread may have filled the
                        // field while this one waited.
                        if (string.IsNullOrEmpty(ProgramInstallFolderPathValue))
                        {
                            // If the lookup throws, the field stays empty and the exception
                            // reaches the caller of this getter.
                            ProgramInstallFolderPathValue = GetRegistryValue(RegistryDefaultPath, RegistryDefaultPathWow, "InstalledPath", string.Empty);
                        }
                    }
                }

                return ProgramInstallFolderPathValue;
            }
        }

        /// <summary>
        /// プロジェクトディレクトリを取得する
        /// </summary>
        public static string ProjectFileFolderPath
        {
            get
            {
                if (string.IsNullOrEmpty(ProjectFileFolderPathValue))
                {
                    lock (BufferCreateLockObject)
                    {
                        if (string.IsNullOrEmpty(ProjectFileFolderPathValue))
                        {
                            // Same load pattern as ProgramInstallFolderPath, reading the
                            // "ProjectPath" value instead.
                            ProjectFileFolderPathValue = GetRegistryValue(RegistryDefaultPath, RegistryDefaultPathWow, "ProjectPath", string.Empty);
                        }
                    }
                }

                return ProjectFileFolderPathValue;
            }
        }

        /// <summary>
        /// データファイルの格納フォルダ（絶対パス）を取得する
        /// </summary>
        public static string DataFolderPath { get { return Path.Combine(ProjectFileFolderPath, "DATA"); } }

        /// <summary>
        /// カレント言語を取得する
        /// </summary>
        public static string CurrentLanguage
        {
            get
            {
                if (string.IsNullOrEmpty(CurrentLanguageValue))
                {
                    // The lock is shared with the other two properties, so first loads of
                    // different settings wait for each other.
                    lock (BufferCreateLockObject)
                    {
                        if (string.IsNullOrEmpty(CurrentLanguageValue))
                        {
                            // The text is stored as read; nothing here checks it against
                            // LanguageJa or LanguageEn.
                            CurrentLanguageValue = GetRegistryValue(RegistryDefaultPath, RegistryDefaultPathWow, "Language", string.Empty);
                        }
                    }
                }

                return CurrentLanguageValue;
            }
        }
        #endregion

        #region 非公開メソッド

        /// <summary>
        /// 指定されたレジストリパスと値の名称から値を取得する。
        /// まず 64bit 環境の値を、値取得されなければ 32bit 環境の値を取得する。
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="pathWow">WOW64 のパス</param>
        /// <param name="valueName">値名称</param>
        /// <param name="defaultValue">デフォルト値</param>
        /// <returns>指定の名称の値</returns>
        private static string GetRegistryValue(string path, string pathWow, string valueName, string defaultValue)
        {
            // Registry.GetValue returns null when the key is missing and defaultValue when only
            // the value name is missing, while "as string" turns a non-string value such as a
            // DWORD into null.
            string value = Registry.GetValue(path, valueName, defaultValue) as string; // 環境取得

            // Null and empty are handled alike, so any of those cases falls through to the 32-bit
            // registry view path.
            if (string.IsNullOrEmpty(value))
            {
                // WOW6432 の環境設定
                value = Registry.GetValue(pathWow, valueName, defaultValue) as string;

                if (string.IsNullOrEmpty(value))
                {
                    // Throwing here means callers never receive an empty string from this method.
                    throw new Exception("Error: Registry Not Found:[" + path + @"\" + valueName);
                }
            }

            // Holds the first non-empty string found, with the native path winning when both views
            // have one.
            return value;
        }

        #endregion

    }
}

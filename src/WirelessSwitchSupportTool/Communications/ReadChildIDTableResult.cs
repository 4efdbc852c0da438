/*
 * Holds a child-ID table read from the device, on top of the shared read-result fields. The
 * constructor starts the table empty, so callers can add entries without checking for null.
 */
using System;
using System.Collections.Generic;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// 子番号IDテーブルデータ取得コマンド（取得）実行結果クラス
    /// </summary>
    [Serializable]
    public class ReadChildIDTableResult : ReadCommandResult
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReadChildIDTableResult()
        {
            // Each int key maps to a pair of a string and a list of strings.
            this.IDTableData = new Dictionary<int, KeyValuePair<string, List<string>>>();
        }

        /// <summary>
        /// 握っているテーブルデータ
        /// </summary>
        /// <remarks>※シリアル化のためKeyValuePairを使用</remarks>
        /// <value>握っているテーブルデータ</value>
        public Dictionary<int, KeyValuePair<string, List<string>>> IDTableData { get; set; }
    }
}

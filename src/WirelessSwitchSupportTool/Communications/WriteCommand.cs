/*
 * Builds hex-text request strings for the device and sends each through Communicate from the base
 * command class. WriteChildIDTable encodes eight child slots into one request, and
 * WriteTROutputOnTimes encodes a single four-digit time value into another. Each method wraps the
 * raw return value in a WriteCommandResult as NativeResult, without interpreting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// 送信コマンドの制御クラス
    /// </summary>
    public class WriteCommand : BaseCommand
    {
        /// <summary>
        /// 子機側にデータ送信を行うクラス初期化処理を行います
        /// </summary>
        /// <param name="portInfo">ポート情報</param>
        /// <param name="isErrorTimeAutoShowMessageVal">エラー時にメッセージを自動表示するか</param>
        /// <param name="isErrorTimeAutoDeviceSettingVal">エラー時に機器設定を自動で行うか</param>
        /// <param name="caller">コール元親画面</param>
        public WriteCommand(SerialPortInfo portInfo, bool isErrorTimeAutoShowMessageVal, bool isErrorTimeAutoDeviceSettingVal, Forms.BaseForm caller)
            : base(portInfo, isErrorTimeAutoShowMessageVal, isErrorTimeAutoDeviceSettingVal, caller)
        {
        }

        /// <summary>
        /// [動作設定生成ツール]画面 子機ID構築テーブルをIDとして書き込むクラスを返します
        /// </summary>
        /// <param name="updatedChildIDTable">子機IDキー、設定値を含むKeyValue</param>
        /// <returns></returns>
        public WriteCommandResult WriteChildIDTable(Dictionary<int, KeyValuePair<string, List<string>>> updatedChildIDTable)
        {
            // The request has room for exactly eight 8-digit slots, so any other table size is
            // rejected before anything is built or sent.
            if (updatedChildIDTable.Count != 8)
            {
                throw new InvalidProgramException("プログラムエラー：引数の子機情報テーブル要素数は、8子(子機No1～8）にしてください");
            }

            // 子機ID変更コマンドの文字列（概括部分は各引数に挿入して組み立てる）
            // sendcode 0110 送信要求コマンド 
            // keyblock 2008 子機ID変更リクエスト
            // dataLenght 0010 
            // examineCode 20
            // changeParams 子機ごとに8桁（none の場合は FFFFFFFF）

            var changeParams = new StringBuilder();

            // 子機情報テーブルの内容で並び替える
            foreach (var keyvalue in updatedChildIDTable)
            {
                // Slots are appended in the dictionary's enumeration order, not sorted by key, so
                // the caller's insertion order decides which slot is which.
                var valueSet = keyvalue.Value;

                // An empty slot still takes 8 hex characters, which keeps every slot the same
                // width.
                if (valueSet.Key == "none")
                {
                    changeParams.Append("FFFFFFFF");
                }
                else
                {
                    // 子機IDと出力設定の各値を取得し、連続するように連結する
                    var changeParam = new StringBuilder();

                    // Each used slot needs all eight output flags, because together they form one
                    // byte.
                    if (valueSet.Value.Count != 8)
                    {
                        throw new InvalidProgramException("子機No." + keyvalue.Key + "の、出力設定が1～8の計8子になっていません。要素は8個で、1～8の順に要素を設定してください。");
                    }

                    // 子機ID部分(6桁)
                    changeParam.Append(Convert.ToInt32(keyvalue.Value.Key).ToString("X").PadLeft(6, '0'));

                    // 出力設定部の成形
                    var mergeSettingSB = new StringBuilder();

                    // 出力設定を8→1の順に並べてビット列にする
                    for (var i = 7; i >= 0; i--)
                    {
                        // Reversing the list makes output 1 the lowest bit. For example,
                        // ["1","0","0","0","0","0","0","1"] becomes "10000001", which is 0x81, so
                        // the suffix is "81". Each flag must be "0" or "1", or the base-2 parse
                        // throws.
                        mergeSettingSB.Append(valueSet.Value[i]);
                    }

                    // 造られた出力設定を2ケタの16進数に変える。0の場合は00、1の場合は01のように1バイトの値に直す
                    var actualValStr = Convert.ToInt32(mergeSettingSB.ToString(), 2).ToString("X").PadLeft(2, '0');

                    // 子機ID部分 + 出力設定部分
                    changeParam.Append(actualValStr);

                    // 完成した変更パラメータをここで合体。
                    changeParams.Append(changeParam.ToString());
                }
            }

            // シーケンス確定
            var ret = new WriteCommandResult();

            // コマンドを合体
            // 　規定コマンド部＋ 子機No_1の8ケタ分の子機IDコード + 子機No_2の8ケタ分の子機IDコード + 以下　.. 続き ... 8子分
            var commandSB = "01102008001020";
            // The 14-character fixed prefix plus eight 8-character slots gives a 78-character
            // request.
            commandSB += changeParams.ToString();

            // The raw reply object goes into NativeResult as it is; this method does no checking
            // of it.
            var result = Communicate(commandSB, 12);
            ret.NativeResult = result;
            return ret;
        }

        /// <summary>
        /// [動作設定生成ツール]画面  TROut出力時間を書き込むクラスを返します
        /// </summary>
        /// <param name="troutOnTime">TROut出力時間</param>
        /// <returns></returns>
        public WriteCommandResult WriteTROutputOnTimes(int troutOnTime)
        {
            var ret = new WriteCommandResult();

            // 送信要求コマンド＋動作設定(パラメータ設定)＋TROut動作設定＋Len（固定値）＋自由アドレス = 02
            // コマンド文字列
            var commandSB = "0110206C000102";
            // TROut出力時間
            var troutOnTimeStr = troutOnTime.ToString("X").PadLeft(4, '0');
            // The time is written as four uppercase hex digits, so 1000 becomes "03E8".
            commandSB += troutOnTimeStr;

            // This call uses the same Communicate pattern and the same second argument, 12, as
            // WriteChildIDTable.
            var result = Communicate(commandSB, 12);
            ret.NativeResult = result;
            return ret;
        }


    }
}

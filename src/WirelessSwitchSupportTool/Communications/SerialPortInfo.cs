/*
 * Pairs a COM port name with the text shown for it, and builds a SerialPort for that name with
 * timeouts supplied by the caller.
 */
using System;
using System.IO.Ports;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// このクラスは SerialPort をラップするクラスです。
    /// </summary>
    [Serializable]
    public class SerialPortInfo
    {
        #region プロパティ
        /// <summary>
        /// 表示名を取得・設定します。
        /// </summary>
        public String DisplayName { get; set; }
        /// <summary>
        /// COMポート名称を取得・設定します。
        /// </summary>
        public String Name { get; set; }
        #endregion

        #region 操作メソッド
        /// <summary>
        /// シリアルポートを生成します。
        /// </summary>
        /// <param name="commandInstance">呼出元です。</param>
        /// <param name="readTimeOut">通信読込タイムアウトのmsecです。</param>
        /// <param name="writeTimeOut">通信書込タイムアウトのmsecです。</param>
        /// <returns>シリアルポートを返却します。</returns>
        public SerialPort CreateSerialPortAccessor(BaseCommand commandInstance, Int32 readTimeOut, Int32 writeTimeOut)
        {
            // Baud rate and data bits are read from application settings, while parity is fixed at
            // none and stop bits at one; both timeouts are in milliseconds.
            SerialPort serialPort = new SerialPort(
                Name,
                Properties.Settings.Default.Common_SerialPortInfo_BaudRate,
                Parity.None,
                Properties.Settings.Default.Common_SerialPortInfo_DataBits,
                StopBits.One) { ReadTimeout = readTimeOut, WriteTimeout = writeTimeOut };
            // The port is constructed but not opened, so the caller opens it and disposes of it.
            return serialPort;
        }
        #endregion
    }
}

using System.Windows.Forms;
using System.Xml.Serialization;
using WirelessSwitchSupportTool.Properties;
using WirelessSwitchSupportTool.Commons;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// End Configurationダイアログの情報を格納するクラス
    /// </summary>
    public class ShowApplicationEndWithSoftwareResetResult
    {
        /// <summary>
        /// DialogResult
        /// </summary>
        public DialogResult DialogResult { get; set; }

        /// <summary>
        /// ソフトウェアリセット結果
        /// </summary>
        public DirectiveCommandResult SoftwareResetResult { get; set; }

    }
}

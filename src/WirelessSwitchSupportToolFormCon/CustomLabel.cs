/*
 * Label subclass with no added behaviour; its constructor only calls Label's.
 */
using System.Windows.Forms;

namespace WirelessSwitchSupportTool.FormControl
{
    public class CustomLabel : Label
    {
        public CustomLabel()
            : base()
        {
        }
    }
}

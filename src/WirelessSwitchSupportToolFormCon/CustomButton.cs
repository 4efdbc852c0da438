/*
 * Button subclass with no added behaviour; its constructor only calls Button's.
 */
using System.Windows.Forms;

namespace WirelessSwitchSupportTool.FormControl
{
    public class CustomButton : Button
    {
        public CustomButton()
            : base()
        {
        }
    }
}

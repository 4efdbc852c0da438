/*
 * TextBox subclass with no added behaviour; its constructor only calls TextBox's.
 */
using System.Windows.Forms;

namespace WirelessSwitchSupportTool.FormControl
{
    public class CustomTextBox : TextBox
    {
        public CustomTextBox()
            : base()
        {
        }
    }
}

/*
 * ComboBox subclass with no added behaviour; its constructor only calls ComboBox's.
 */
using System.Windows.Forms;

namespace WirelessSwitchSupportTool.FormControl
{
    public class CustomComboBox : ComboBox
    {
        public CustomComboBox()
            : base()
        {
        }
    }
}

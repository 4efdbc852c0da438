/*
 * Helpers that write one string into both the visible text and the hover tooltip of a control, a
 * status-strip label or a grid cell, so what is shown and what the tooltip says stay the same.
 */
using System.Windows.Forms;

namespace WirelessSwitchSupportTool.FormControl
{
    public static class ControlUtils
    {
        public static void SetToolTip(this Control control, ToolTip tooltip, string value)
        {
            tooltip.SetToolTip(control, value);
            control.Text = value;
        }

        public static void SetToolTip(this ToolStripStatusLabel control, ToolTip tooltip, string value)
        {
            control.ToolTipText = value;
            control.Text = value;
        }

        /// <summary>
        /// Not an extension method, so it is called with the cell passed as an ordinary argument.
        /// </summary>
        public static void SetToolTipForGridCell(DataGridViewCell cell, string value)
        {
            cell.ToolTipText = value;
            cell.Value = value;
        }
    }
}

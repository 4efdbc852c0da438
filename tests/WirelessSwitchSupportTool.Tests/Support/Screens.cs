using System.Reflection;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Forms;

namespace WirelessSwitchSupportTool.Tests.Support
{
    /// <summary>Reaching the program's screens as a user does, from the main window.</summary>
    internal static class Screens
    {
        /// <summary>The main window after a connection to the master on COM3.</summary>
        public static MainForm Main(UiThread ui, Master master)
        {
            BaseForm.SelectedPortInfo = master.Port;
            UiThread.SetStatic(typeof(MainForm), "isInitialActivate", false);
            UiThread.SetStatic(typeof(SerialPortSelectorForm), "ApplicationInitFlag", false);
            return ui.Invoke(() =>
            {
                var form = new MainForm();
                form.Show();
                return form;
            });
        }

        /// <summary>Clicks a button or menu item of a form and waits for the form of the next screen.</summary>
        public static T Go<T>(UiThread ui, Form form, string control) where T : Form
        {
            Click(ui, form, control);
            return ui.Form<T>();
        }

        /// <summary>Clicks without waiting, for a click that opens a message box or a file dialog.</summary>
        public static void Click(UiThread ui, Form form, string control)
        {
            ui.Post(() =>
            {
                object target = UiThread.Get<object>(form, control);
                if (target is ToolStripItem item)
                {
                    item.PerformClick();
                }
                else if (target is IButtonControl button)
                {
                    button.PerformClick();
                }
                else
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { System.EventArgs.Empty });
                }
            });
        }

        /// <summary>Whether the program has ended itself (ExecuteClosing).</summary>
        public static bool ApplicationEnded() =>
            (bool)typeof(BaseForm).GetField("IsApplicationEndTimeValue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        public static string Text(UiThread ui, Form form, string control) => ui.Invoke(() => UiThread.Get<Control>(form, control).Text);

        /// <summary>Raises a control's MouseEnter as the pointer would.</summary>
        public static void MouseEnter(UiThread ui, Form form, string control)
        {
            ui.Invoke(() =>
            {
                Control target = UiThread.Get<Control>(form, control);
                typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { System.EventArgs.Empty });
            });
        }
    }
}

using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Forms;

namespace WirelessSwitchSupportTool.Tests.Support
{
    /// <summary>
    /// The UI thread with its message loop, as the program has: the test thread drives it,
    /// waits on it and answers its message boxes and file dialogs as a user would. Mono's
    /// Windows Forms serves one UI thread per process, so all tests share one; the loop starts
    /// again when the program ends itself with Application.Exit.
    /// </summary>
    internal sealed class UiThread : IDisposable
    {
        private static readonly Lazy<UiThread> Shared = new Lazy<UiThread>(() => new UiThread());
        private Control pump;

        private UiThread()
        {
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                this.pump = new Control();
                this.pump.CreateControl();
                ready.Set();
                while (true)
                {
                    Application.Run();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
        }

        /// <summary>The UI thread for a test; disposing closes what the test left open.</summary>
        public static UiThread Begin() => Shared.Value;

        public T Invoke<T>(Func<T> function) => (T)this.pump.Invoke(function);

        public void Invoke(Action action) => this.pump.Invoke(action);

        /// <summary>Runs an action that may open a modal dialog, without waiting for it.</summary>
        public void Post(Action action) => this.pump.BeginInvoke(action);

        public void WaitFor(Func<bool> condition, string what, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!this.Invoke(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("waited for " + what + "; open: " + string.Join(", ",
                        this.Invoke(() => OpenForms().Where(f => f.Visible).Select(f => f.GetType().Name + (f.GetType().Name == "MessageBoxForm" ? " " + Get<string>(f, "msgbox_text") : string.Empty)).ToArray())));
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits until the UI thread has done what it was doing.</summary>
        public void Idle() => this.Invoke(() => { });

        /// <summary>The newest visible form of a type.</summary>
        public T Form<T>() where T : Form
        {
            T form = null;
            this.WaitFor(() => (form = OpenForms().OfType<T>().LastOrDefault(f => f.Visible)) != null, typeof(T).Name);
            return form;
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public string Answer(DialogResult answer)
        {
            Form box = null;
            this.WaitFor(() => (box = OpenForms().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null, "a message box");
            string text = this.Invoke(() =>
            {
                box.DialogResult = answer;
                return Get<string>(box, "msgbox_text");
            });
            // Mono takes the box out of the open forms before its modal loop ends; what the test
            // posts next must not run inside that loop, so wait until the loop is over.
            this.WaitFor(() => !box.Modal, "the message box to close");
            return text;
        }

        /// <summary>Waits for an open or save file dialog and chooses a file name in it.</summary>
        public void AnswerFile(string path)
        {
            Form dialog = null;
            this.WaitFor(() => (dialog = OpenForms().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null, "a file dialog");
            this.Invoke(() =>
            {
                var controls = dialog.Controls.Cast<Control>().ToList();
                controls.OfType<ComboBox>().Last(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>Closes every form the test left open, as at application end, without questions.</summary>
        public void Dispose()
        {
            SetStatic(typeof(BaseForm), "IsApplicationEndTimeValue", true);
            SetStatic(typeof(SerialPortSelectorForm), "ApplicationInitFlag", false);
            for (int i = 0; i < 50 && this.Invoke(() => OpenForms().Length) > 0; i++)
            {
                this.Post(() => Array.ForEach(OpenForms(), f =>
                {
                    if (f.Modal)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        f.Close();
                    }
                }));
                Thread.Sleep(200);
            }
            SetStatic(typeof(BaseForm), "IsApplicationEndTimeValue", false);
        }

        /// <summary>The open forms; Mono keeps a main form that Application.Exit disposed during its Load in the list.</summary>
        public static Form[] OpenForms() => new ArrayList(Application.OpenForms).Cast<Form>().Where(f => !f.IsDisposed).ToArray();

        /// <summary>A field of an object (private ones too, of its type or a base type).</summary>
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] arguments)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return method.Invoke(target, arguments);
        }

        public static void SetStatic(Type type, string name, object value)
        {
            type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
        }
    }
}

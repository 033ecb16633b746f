using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace ZennoRix.Tests
{
    /// <summary>Drives forms as a user does: fields, handlers, and the dialogs they raise.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The file name the next file dialog is given (then Save or Open is pressed); a folder ending in '/' keeps the offered name.</summary>
        public static string FileName;

        /// <summary>What the message boxes of the last Run said.</summary>
        public static List<string> Said = new List<string>();

        private static Queue<DialogResult> answers = new Queue<DialogResult>();
        private static readonly Dictionary<string, Action<Form>> dialogs = new Dictionary<string, Action<Form>>();
        private static int depth;
        private static Exception failed;

        /// <summary>What to do when a modal form of this type shows (once).</summary>
        public static void OnDialog(string typeName, Action<Form> act) { dialogs[typeName] = act; }

        /// <summary>Runs act; each message box it raises is read and answered in turn (then Yes, or OK).</summary>
        public static List<string> Run(Action act, params DialogResult[] replies)
        {
            foreach (DialogResult r in replies) answers.Enqueue(r);
            if (depth > 0)
            {
                int start = Said.Count;
                act();
                return Said.GetRange(start, Said.Count - start);
            }
            Said = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Visible) continue;
                    Action<Form> handler;
                    if (dialogs.TryGetValue(f.GetType().Name, out handler))
                    {
                        dialogs.Remove(f.GetType().Name);
                        // Posted, so that the timer is free to answer what the handler raises.
                        f.BeginInvoke((Action)delegate
                        {
                            try { handler(f); }
                            catch (Exception e) { failed = failed ?? e; }
                            if (!f.IsDisposed && f.Visible) f.Close();
                        });
                    }
                    if (f.GetType().Name == "DialogForm" && FileName != null) Choose(f);
                    if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                    Said.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", Any).GetValue(f);
                    f.DialogResult = answers.Count > 0 ? answers.Dequeue()
                        : buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            depth++;
            try { act(); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            finally { depth--; timer.Dispose(); answers.Clear(); dialogs.Clear(); }
            if (failed != null)
            {
                Exception e = failed;
                failed = null;
                ExceptionDispatchInfo.Capture(e).Throw();
            }
            return Said;
        }

        private static void Choose(Form dialog)
        {
            Control name = null, ok = null;
            foreach (Control c in dialog.Controls)
            {
                if (c.GetType() == typeof(ComboBox)) name = c;
                if (c is Button && (c.Text == "Save" || c.Text == "Open" || c.Text == "OK")) ok = c;
            }
            name.Text = FileName.EndsWith("/") ? FileName + name.Text : FileName;
            FileName = null;
            ((Button)ok).PerformClick();
        }

        /// <summary>Clicks: runs the form's handler as its control would.</summary>
        public static List<string> Click(object form, string handler, params DialogResult[] replies)
        {
            return ClickOn(form, handler, null, replies);
        }

        /// <summary>Clicks the control sender, which the handler reads.</summary>
        public static List<string> ClickOn(object form, string handler, object sender, params DialogResult[] replies)
        {
            MethodInfo m = null;
            for (Type t = form.GetType(); m == null; t = t.BaseType) m = t.GetMethod(handler, Any | BindingFlags.DeclaredOnly);
            object args = m.GetParameters()[1].ParameterType == typeof(KeyEventArgs) ? new KeyEventArgs(Keys.None) : EventArgs.Empty;
            return Run(() => m.Invoke(form, new object[] { sender, args }), replies);
        }

        public static T Get<T>(object form, string field)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
            return (T)(object)((Control)form).Controls.Find(field, true)[0];
        }

        public static void Set(object form, string field, string text) { Get<Control>(form, field).Text = text; }

        /// <summary>The newest open form of this type.</summary>
        public static Form Open(string typeName)
        {
            Form last = null;
            foreach (Form f in Application.OpenForms) if (f.GetType().Name == typeName) last = f;
            return last;
        }

        /// <summary>Closes every form, so the next test starts clean.</summary>
        public static void CloseAll()
        {
            foreach (Form f in new ArrayList(Application.OpenForms)) f.Dispose();
        }
    }
}

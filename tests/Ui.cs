using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ZennoRix.Tests
{
    /// <summary>Drives forms as a user does: fields, handlers, and the message boxes they raise.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The file name the next file dialog is given (then Save or Open is pressed).</summary>
        public static string FileName;

        /// <summary>What the message boxes of the last Run said.</summary>
        public static List<string> Said = new List<string>();

        /// <summary>Runs act; each message box it raises is read and answered in turn (then Yes).</summary>
        public static List<string> Run(Action act, params DialogResult[] answers)
        {
            List<string> said = Said = new List<string>();
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f.GetType().Name == "DialogForm" && f.Visible && FileName != null) Choose(f);
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible || f.DialogResult != DialogResult.None) continue;
                    said.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    f.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.Yes;
                }
            };
            timer.Start();
            try { act(); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            finally { timer.Dispose(); }
            return said;
        }

        private static void Choose(Form dialog)
        {
            Control name = null, ok = null;
            foreach (Control c in dialog.Controls)
            {
                if (c.GetType() == typeof(ComboBox)) name = c;
                if (c is Button && (c.Text == "Save" || c.Text == "Open")) ok = c;
            }
            name.Text = FileName;
            FileName = null;
            ((Button)ok).PerformClick();
        }

        /// <summary>Clicks: runs the form's handler as its control would.</summary>
        public static List<string> Click(object form, string handler, params DialogResult[] answers)
        {
            MethodInfo m = form.GetType().GetMethod(handler, Any) ?? form.GetType().BaseType.GetMethod(handler, Any);
            return Run(() => m.Invoke(form, new object[] { null, EventArgs.Empty }), answers);
        }

        public static T Get<T>(object form, string field)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Any);
                if (f != null) return (T)f.GetValue(form);
            }
            return (T)(object)((Control)form).Controls.Find(field, true)[0];
        }

        public static void Set(object form, string field, string text) { Get<Control>(form, field).Text = text; }

        public static Form Open(string typeName)
        {
            foreach (Form f in Application.OpenForms) if (f.GetType().Name == typeName) return f;
            return null;
        }

        /// <summary>Closes every form but message boxes' owners, so the next test starts clean.</summary>
        public static void CloseAll()
        {
            foreach (Form f in new ArrayList(Application.OpenForms)) f.Dispose();
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GUIPOS.Tests
{
    /// <summary>
    /// Drives the program's forms as a cashier would: finds their controls by name and answers
    /// the dialogs they open.
    /// </summary>
    static class UI
    {
        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static void Type(object form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Runs act on the next form of type F once it is shown (a dialog opened by a click), and
        /// closes it afterwards unless act did.
        /// </summary>
        public static void OnOpen<F>(Action<F> act) where F : Form
        {
            Timer tm = new Timer { Interval = 50 };
            tm.Tick += (s, e) =>
            {
                F frm = Application.OpenForms.OfType<F>().FirstOrDefault(f => f.Visible);
                if (frm == null) return;
                tm.Dispose();
                try { act(frm); }
                finally { if (!frm.IsDisposed && frm.Visible) frm.Close(); }
            };
            tm.Start();
        }
    }
}

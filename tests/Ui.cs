using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the windows that code under test opens modally: a WinForms timer closes every message
    /// box (keeping its text) and hands each other open form to the test's handler, which returns
    /// true once it has dealt with it.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Timer m_Timer = new Timer();
        private readonly Func<Form, bool> m_Handler;
        private readonly HashSet<Form> m_Handled = new HashSet<Form>();

        public Ui(Func<Form, bool> handler = null)
        {
            m_Handler = handler;
            m_Timer.Interval = 100;
            m_Timer.Tick += Tick;
            m_Timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                forms.Add(f);
            foreach (Form f in forms)
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.Close();
                }
                else if (m_Handler != null && f.Visible && m_Handled.Add(f) && !m_Handler(f))
                    m_Handled.Remove(f);
            }
        }

        /// <summary>A private field of a form, e.g. a control.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Clicks a button of the form after the timer's tick has returned (a message box that the
        /// click opens is then closed by a later tick); closes the form afterwards if asked.
        /// </summary>
        public static void Click(Form form, string button, bool thenClose = false)
        {
            form.BeginInvoke(new Action(() =>
            {
                Field<Button>(form, button).PerformClick();
                if (thenClose && !form.IsDisposed)
                    form.Close();
            }));
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}

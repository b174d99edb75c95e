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
                else if (m_Handler != null && !m_Handled.Contains(f) && f.Visible && m_Handler(f))
                    m_Handled.Add(f);
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PicFilterWindowsFormsApp1.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, and answers the modal dialogs they open.
    /// </summary>
    static class FormAccess
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form1 Start()
        {
            Form1 form1 = new Form1();
            form1.Show();
            return form1;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        /// <summary>Clicks a button or menu item of the form, through the handlers wired to it.</summary>
        public static void Press(object form, string control)
        {
            Call(Get<object>(form, control), "PerformClick");
        }

        public static List<Form2> Pages(Form1 form1)
        {
            return Get<List<Form2>>(form1, "form2List");
        }

        /// <summary>Runs the action, pressing the accept button of each modal form it opens; returns their titles.</summary>
        public static List<string> Answering(Action action)
        {
            List<string> titles = new List<string>();
            Form answered = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (modal == null || modal == answered) return;
                answered = modal;
                titles.Add(modal.Text);
                modal.AcceptButton.PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return titles;
        }
    }
}

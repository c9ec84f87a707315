using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's WinForms keeps one set of open forms for the process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace V5.Tests
{
    /// <summary>
    /// Drives the forms as a user would, answering the modal forms they open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs action and hands each form that appears meanwhile to answer, once; returns them.
        /// </summary>
        public static List<Form> Run(Action action, Action<Form> answer)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<Form> seen = new List<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Visible && !before.Contains(form) && !seen.Contains(form))
                        {
                            seen.Add(form);
                            answer(form);
                        }
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
            return seen;
        }

        /// <summary>
        /// The names of the forms that clicking control opens, each closed again at once.
        /// </summary>
        public static List<string> Opened(Control control)
        {
            return Run(() => Click(control), form => form.Close()).Select(Kind).ToList();
        }

        /// <summary>
        /// A message box is "MessageBox"; any other form goes by its Name.
        /// </summary>
        public static string Kind(Form form)
        {
            return form.GetType().Name == "MessageBoxForm" ? "MessageBox" : form.Name;
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Fills in Login and presses its button.
        /// </summary>
        public static void SignIn(Form login, string name, string password)
        {
            Find<TextBox>(login, "txtname").Text = name;
            Find<TextBox>(login, "txtpwd").Text = password;
            Find<Button>(login, "btn_login").PerformClick();
        }
    }
}

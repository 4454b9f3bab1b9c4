using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HUM232U.Tests
{
    /// <summary>Drives the windows the way a user does: fields, clicks, and a message loop.</summary>
    static class Ui
    {
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Starts the main window as Program.Main does and clicks the button that shows one of its windows.</summary>
        public static T OpenFromMainWindow<T>(out TEMPer temper, string button, string window) where T : Form
        {
            temper = new TEMPer();
            temper.Show();
            Click(Get<Button>(temper, button));
            T form = Get<T>(temper, window);
            Assert.True(form.Visible);
            return form;
        }

        /// <summary>A mouse click: raises Click, which also toggles a check box.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the message loop until the condition holds; false when time runs out.</summary>
        public static bool Until(Func<bool> condition, double seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Wait(double seconds)
        {
            Until(() => false, seconds);
        }

        /// <summary>The message boxes open now, on any thread: their texts, each box closed.</summary>
        public static List<string> CloseMessageBoxes()
        {
            List<string> texts = new List<string>();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(Get<string>(form, "msgbox_text"));
                    form.BeginInvoke(new MethodInvoker(form.Close));
                }
            }
            return texts;
        }

        /// <summary>Runs action (which shows a message box on this thread) and closes the box.</summary>
        public static string ClickThroughMessageBox(Action action)
        {
            string text = null;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
            closer.Interval = 100;
            closer.Tick += delegate
            {
                foreach (string shown in CloseMessageBoxes())
                {
                    text = shown;
                }
            };
            closer.Start();
            action();
            closer.Dispose();
            return text;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalleRia.Tests
{
    /// <summary>
    /// Runs test steps on one UI thread with a message loop, as the host program does.
    /// </summary>
    static class Ui
    {
        private static Control invoker;

        static Ui()
        {
            // The UI thread must not touch this class's fields while this constructor waits for it.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = null;
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                IntPtr handle = control.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        public static T Get<T>(Func<T> step)
        {
            T result = default(T);
            Exception error = null;
            invoker.Invoke((MethodInvoker)(() =>
            {
                try { result = step(); } catch (Exception e) { error = e; }
            }));
            if (error != null)
            {
                throw new Exception("UI step failed", error);
            }
            return result;
        }

        public static void Run(Action step)
        {
            Get(() => { step(); return 0; });
        }

        public static Control Find(string name)
        {
            return CalleRia.form.Controls.Find(name, true).Single();
        }

        /// <summary>Runs the step; a message box that it opens is read and closed. Returns its text, or null.</summary>
        public static string MessageBoxOf(Action step)
        {
            string text = null;
            Run(() =>
            {
                invoker.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => !(form is ControlForm)).ToList())
                    {
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                }));
                step();
            });
            Run(() => { });
            return text;
        }

        /// <summary>"歌名/歌手/点歌用户" of each row of the named list view.</summary>
        public static string[] Rows(string view)
        {
            return Get(() => ((ListView)Find(view)).Items.Cast<ListViewItem>()
                .Select(item => item.SubItems[1].Text + "/" + item.SubItems[2].Text + "/" + item.SubItems[3].Text).ToArray());
        }

        /// <summary>Shows the named list view and selects the row whose song has this name.</summary>
        public static void Select(string view, string song)
        {
            Run(() => On<ListView>(view).Items.Cast<ListViewItem>().Single(item => item.SubItems[1].Text == song).Selected = true);
        }

        /// <summary>Clicks the named button on its tab.</summary>
        public static void Click(string button)
        {
            Run(() => On<Button>(button).PerformClick());
        }

        /// <summary>Shows the form with the tab that holds the named control selected.</summary>
        public static T On<T>(string name) where T : Control
        {
            Control control = Find(name);
            CalleRia.hwnd = 1;
            CalleRia.show();
            Control page = control;
            while (!(page is TabPage))
            {
                page = page.Parent;
            }
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            return (T)control;
        }
    }

    /// <summary>
    /// Reads what the stand-in host window (stubs/winapi.c) prints for each WM_COPYDATA message.
    /// </summary>
    static class HostWindow
    {
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int open(string path, int flags, int mode);

        /// <summary>Runs the step on the UI thread and returns "dwData text" of each message it sent.</summary>
        public static List<string> Messages(Action step)
        {
            string path = Path.GetTempFileName();
            int file = open(path, 1 | 64 | 512, 420);
            int saved = dup(1);
            dup2(file, 1);
            try
            {
                Ui.Run(step);
            }
            finally
            {
                dup2(saved, 1);
                close(saved);
                close(file);
            }
            List<string> messages = File.ReadAllLines(path)
                .Where(line => line.StartsWith("WM_COPYDATA "))
                .Select(line => line.Substring(line.IndexOf("dwData=") + "dwData=".Length).Replace(" text=", " "))
                .ToList();
            File.Delete(path);
            return messages;
        }
    }
}

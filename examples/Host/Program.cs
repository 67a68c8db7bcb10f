using System;
using System.Threading;
using System.Windows.Forms;

namespace Host
{
    /// <summary>
    /// A short example that does the host program's part: each line read from standard input goes
    /// to CalleRia.Command on the UI thread, and the program ends after quit (or at the input's end).
    /// What the plug-in sends back to the host window is printed by the stand-in in stubs/.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Control ui = new Control();
            ui.CreateControl();
            IntPtr handle = ui.Handle;

            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string command = line;
                    ui.Invoke((MethodInvoker)(() => CalleRia.CalleRia.Command(command)));
                    if (command.Trim() == "quit")
                    {
                        break;
                    }
                }
                ui.BeginInvoke((MethodInvoker)Application.ExitThread);
            });
            reader.IsBackground = true;
            reader.Start();
            Application.Run();
        }
    }
}

using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TestUtility;

namespace TestUtility.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: shows them, pumps their messages and reaches
    /// their controls by field name.
    /// </summary>
    static class Ui
    {
        public static readonly string KeyFile = Path.Combine(Path.GetTempPath(), "testutility-lcm-key");

        static Ui()
        {
            // FormMain's constructor points ApiClass at the Linux library, as the program's start does.
            new FormMain().Dispose();
            Environment.SetEnvironmentVariable("LCM_KEY_FILE", KeyFile);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up; answers the condition.
        /// </summary>
        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return until();
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Pump(() => false, 300);
            return form;
        }

        public static void Close(Form form)
        {
            form.Close();
            Pump(() => false, 300);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static int Pixel(PictureBox box)
        {
            return ((Bitmap)box.Image).GetPixel(1, 1).ToArgb();
        }
    }

    /// <summary>
    /// Sends what the process writes to stderr, the stand-in's lines among it, to a file while it lives.
    /// </summary>
    sealed class StderrCapture : IDisposable
    {
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);

        private readonly string path = Path.GetTempFileName();
        private readonly int saved = dup(2);

        public StderrCapture()
        {
            int fd = open(path, 1 | 0x200, 0); // O_WRONLY | O_TRUNC
            dup2(fd, 2);
            close(fd);
        }

        public string Text
        {
            get { return File.ReadAllText(path); }
        }

        public void Dispose()
        {
            dup2(saved, 2);
            close(saved);
            File.Delete(path);
        }
    }
}

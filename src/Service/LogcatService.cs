/*
 * Appends one timestamped line per exception, holding its full Exception.ToString text, to
 * Logcat.txt in the program's startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MI610ThirdEdition.Service
{
    /// <summary>
    /// Appends caught exceptions to Logcat.txt beside the exe.
    /// </summary>
    public static class LogcatService
    {
        private static readonly object mLock = new object();

        public static void WriteLogcat(Exception ex)
        {
            try
            {
                // The lock stops two threads of this process from appending at the same time. A
                // failed write is swallowed, so logging never throws to its caller.
                lock (mLock)
                {
                    File.AppendAllText(Path.Combine(Application.StartupPath, "Logcat.txt"),
                        "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] " + ex + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

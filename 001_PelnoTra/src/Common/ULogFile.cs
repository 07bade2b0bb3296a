using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// The client's log file, client.log in the data folder: one line per entry with the time, the
    /// level and the tag. Entries may come from any thread.
    /// </summary>
    public partial class ULogFile
    {
        public static ULogFile sharedInstance = new ULogFile();

        private readonly object m_lock = new object();

        public void Log(string msg)
        {
            Write("info", string.Empty, msg);
        }

        public void LogEx(string tag, string fmt, params object[] args)
        {
            Write("info", tag, Format(fmt, args));
        }

        public void LogWarningEx(string tag, string fmt, params object[] args)
        {
            Write("warning", tag, Format(fmt, args));
        }

        public void LogErrorEx(string tag, string fmt, params object[] args)
        {
            Write("error", tag, Format(fmt, args));
        }

        // A message without arguments is written as it is, so it may hold braces.
        private static string Format(string fmt, object[] args)
        {
            return args == null || args.Length == 0 ? fmt : string.Format(fmt, args);
        }

        private void Write(string level, string tag, string msg)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} {3}{4}", DateTime.Now, level, tag, msg, Environment.NewLine);
            lock (m_lock)
            {
                string dir = FileUtils.DataFolder;
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "client.log"), line);
            }
        }
    }
}

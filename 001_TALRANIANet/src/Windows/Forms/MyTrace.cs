using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace TALRANIA.Net.Windows.Forms
{
    /// <summary>
    /// The trace listener Main adds: every trace line goes, time-stamped, to one file per day in
    /// the same log folder as the exception logs (./log/yyyyMMdd_trace.log).
    /// </summary>
    public class MyTrace : TraceListener
    {
        public override void Write(string message)
        {
            Append(message);
        }

        public override void WriteLine(string message)
        {
            Append(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + message + Environment.NewLine);
        }

        static void Append(string text)
        {
            string logFolder = "log" + Path.DirectorySeparatorChar;
            if (!Directory.Exists(logFolder)) Directory.CreateDirectory(logFolder);
            File.AppendAllText(logFolder + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "_trace.log", text);
        }
    }
}

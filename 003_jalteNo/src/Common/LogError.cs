using System;
using System.Diagnostics;
using System.IO;

namespace Common
{
    /// <summary>
    /// Writes errors to the trace and to the program's log file.
    /// </summary>
    public static class LogError
    {
        /// <summary>
        /// The log file, in the user's local application data folder.
        /// </summary>
        public static string LogFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "jalteNo", "AuthoringTool.log");
            }
        }

        public static void WriteLog(string message)
        {
            Trace.WriteLine(message);
        }

        public static void WriteLogToFile(string message)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
            File.AppendAllText(LogFilePath, DateTime.Now.ToString("u") + " " + message + Environment.NewLine);
        }
    }
}

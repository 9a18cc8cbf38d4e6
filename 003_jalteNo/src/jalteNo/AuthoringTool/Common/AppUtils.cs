using System;
using System.IO;

namespace jalteNo.AuthoringTool.Common
{
    public static class AppUtils
    {
        /// <summary>
        /// The folder of the program.
        /// </summary>
        public static string ApplicationPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// The text appended to fatal messages.
        /// </summary>
        public static string SupportInfo
        {
            get { return Environment.NewLine + Environment.NewLine + "The details were written to the log file " + global::Common.LogError.LogFilePath; }
        }
    }
}

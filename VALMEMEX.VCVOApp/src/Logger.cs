/*
 * Appends timestamped entries to one log file in the program's base directory and serialises
 * writes within the process through a static lock.
 */
using System;
using System.IO;

namespace VALMEMEX.VCVOApp
{
    /// <summary>
    /// Writes log entries to VALMEMEX.VCVOApp.log beside the program.
    /// </summary>
    internal static class Logger
    {
        private static readonly object s_Lock = new object();
        internal static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VALMEMEX.VCVOApp.log");

        private static void Write(LogEntryType eType, string sMessage, string sDetail)
        {
            // The entry is built before the lock is taken; a null or empty detail drops the " | "
            // separator, and the type and the message are joined with no space between them.
            string sEntry = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}{3}{4}", DateTime.Now, eType, sMessage, string.IsNullOrEmpty(sDetail) ? string.Empty : " | ", sDetail);
            lock (s_Lock)
            {
                // AppendAllText opens, appends to and closes the file for each entry, creating the
                // file if it does not exist.
                File.AppendAllText(LogFile, sEntry + Environment.NewLine);
            }
        }

        public static void Debug(string sMessage)
        {
            Write(LogEntryType.Debug, sMessage, null);
        }

        public static void Debug(string sMessage, string sDetail)
        {
            Write(LogEntryType.Debug, sMessage, sDetail);
        }
    }
}

// Stand-in for the host framework (Cobra.Context): written from the callers in src/.
using System;
using System.IO;

namespace Cobra.Context
{
    /// <summary>The program's error log: Partner.log next to the program.</summary>
    public static class CApplicationContext
    {
        public static string LogFileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Partner.log"); }
        }

        /// <summary>Appends an error to the log file.</summary>
        public static void Log(Exception ex)
        {
            try { File.AppendAllText(LogFileName, DateTime.Now.ToString("yyyy.MM.dd. HH:mm:ss") + " " + ex + Environment.NewLine); }
            catch (IOException) { }
        }
    }
}

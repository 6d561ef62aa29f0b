/*
 * Appends error entries, each a timestamp, a dashed line, the message and a blank line, to one
 * shared err.txt in the folder held by the static LogFolder. The folder is joined to the file name
 * with no separator added, so it must end with one.
 */
using System;
using System.IO;

namespace ToolsNUtils.AgLight.Misc
{
    public class ErrorLogger
    {
        private static string logFolder;

        static string defaultfilename = "err.txt";

        public static string LogFolder
        {
            get { return ErrorLogger.logFolder; }
            set { ErrorLogger.logFolder = value; }
        }

        public ErrorLogger() { }

        public static void WriteLog(string errmsg)
        {
            StreamWriter sw = new StreamWriter(logFolder + defaultfilename, true);
            sw.WriteLine(DateTime.Now);
            sw.WriteLine("-----------------------------------------");
            sw.WriteLine(errmsg);
            sw.WriteLine();
            sw.Flush();
            sw.Close();
        }
    }
}

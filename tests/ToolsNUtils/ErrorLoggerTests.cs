/*
 * Points ErrorLogger at a fresh temporary folder, writes two entries, and checks that both are in
 * err.txt in write order.
 */
using System.IO;
using ToolsNUtils.AgLight.Misc;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class ErrorLoggerTests
    {
        [Fact]
        public void WriteLogAppendsEachEntryToErrTxt()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                // LogFolder is static, so this setting stays for any later logging in the run.
                ErrorLogger.LogFolder = folder + Path.DirectorySeparatorChar;

                ErrorLogger.WriteLog("first error");
                ErrorLogger.WriteLog("second error");

                string log = File.ReadAllText(Path.Combine(folder, "err.txt"));
                Assert.True(log.IndexOf("first error") >= 0);
                // The second entry comes after the first, so writes append rather than overwrite.
                Assert.True(log.IndexOf("second error") > log.IndexOf("first error"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}

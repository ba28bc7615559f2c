/*
 * Checks that the logger takes its level from the configuration file it is given. A temporary file
 * holding only a LOG_BAK setting yields None, while an empty path yields at least Error.
 */
using System;
using System.IO;
using Xunit;

namespace NorbeLio.Tests
{
    public class CNorbeLioLogTests
    {
        [Fact]
        public void LogLevelComesFromTheConfigurationAndNormalIncludesErrors()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "NorbeLio-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(strFile, "<configuration><appSettings><add key=\"LOG_BAK\" value=\"log\" /></appSettings></configuration>");
            try
            {
                Assert.Equal(CNorbeLioLog.IHDEnumLogLevel.None, new CNorbeLioLog(strFile).eLogLevel);
                Assert.True(new CNorbeLioLog("").eLogLevel >= CNorbeLioLog.IHDEnumLogLevel.Error);
            }
            finally
            {
                // The file has a unique name and is removed even when an assertion fails.
                File.Delete(strFile);
            }
        }
    }
}

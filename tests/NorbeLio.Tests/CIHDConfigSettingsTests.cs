/*
 * Tests CIHDConfigSettings, which reads appSettings and the pathway address from the application
 * configuration or from a file given by path. Text settings come back as strings, and a file that
 * cannot be read yields empty strings. Switches and the connect count throw CIHDWSException on
 * missing or malformed values, and they throw when the property is read. Each test instance has
 * its own temporary file, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace NorbeLio.Tests
{
    public class CIHDConfigSettingsTests : IDisposable
    {
        /// <summary>
        /// A new name for each test instance, since xUnit builds one instance per test. The file
        /// exists only once FromFile writes it.
        /// </summary>
        private readonly string strFile = Path.Combine(Path.GetTempPath(), "NorbeLio-" + Guid.NewGuid().ToString("N") + ".config");

        public void Dispose()
        {
            File.Delete(strFile);
        }

        /// <summary>Writes a configuration file with the given appSettings and returns settings read from it.</summary>
        private CIHDConfigSettings FromFile(params string[] aryKeyValue)
        {
            // Arguments pair up as key and value: with ten arguments, i runs from 0 to 4 and gives
            // five add elements. An unpaired last argument is dropped by the integer division.
            string strAdds = string.Concat(Enumerable.Range(0, aryKeyValue.Length / 2)
                .Select(i => "<add key=\"" + aryKeyValue[2 * i] + "\" value=\"" + aryKeyValue[2 * i + 1] + "\" />"));
            File.WriteAllText(strFile, "<configuration><appSettings>" + strAdds + "</appSettings>"
                + "<applicationSettings><NorbeLio.Properties.Settings>"
                + "<setting name=\"NorbeLio_IHDExtanded_IHDClinicalPathway_ClinicalPathwayService\"><value>http://localhost:1/cp/</value></setting>"
                + "</NorbeLio.Properties.Settings></applicationSettings></configuration>");
            return new CIHDConfigSettings(strFile);
        }

        [Fact]
        public void ReadsTheApplicationConfigurationWhenNoPathIsGiven()
        {
            // Without a path, the values come from the test host's own configuration.
            CIHDConfigSettings clsSettings = new CIHDConfigSettings();

            Assert.Equal("1", clsSettings.strLogLevel);
            Assert.Equal("log", clsSettings.strLogBak);
            Assert.True(clsSettings.bValid);
            Assert.Equal(3, clsSettings.nConnectCount);
            Assert.True(clsSettings.bAgainConnect);
        }

        [Fact]
        public void ReadsTheFileGivenByPathInsteadOfTheApplicationConfiguration()
        {
            // Both "False" and "FALSE" read as false.
            CIHDConfigSettings clsSettings = FromFile("LogLevel", "9", "LOG_BAK", "bak", "VALID", "False", "ConnectCount", "5", "AgainConnect", "FALSE");

            Assert.Equal("9", clsSettings.strLogLevel);
            Assert.Equal("bak", clsSettings.strLogBak);
            Assert.False(clsSettings.bValid);
            Assert.Equal(5, clsSettings.nConnectCount);
            Assert.False(clsSettings.bAgainConnect);
            Assert.Equal("http://localhost:1/cp/", clsSettings.NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService);
        }

        [Fact]
        public void TheApplicationConfigurationGivenByPathGivesThePathwayAddress()
        {
            // Passing the host's configuration file by path yields the pathway address that the
            // clinical pathway tests depend on.
            CIHDConfigSettings clsSettings = new CIHDConfigSettings(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            Assert.Equal("http://localhost:18080/clinicalpathway/services/ClinicalPathwayService.ClinicalPathwayServiceHttpSoap11Endpoint/",
                clsSettings.NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService);
        }

        [Fact]
        public void AFileThatCannotBeReadGivesEmptyTextsAndMissingSwitches()
        {
            // This test has not written the file, so it cannot be read.
            CIHDConfigSettings clsSettings = new CIHDConfigSettings(strFile);

            Assert.Equal(string.Empty, clsSettings.strLogLevel);
            Assert.Equal(string.Empty, clsSettings.NorbeLio_IHDExtended_IHDClinicalPathway_ClinicalPathwayService);
            // Reading a switch or the count throws at the property, not in the constructor; the
            // text values above read without error from the same object.
            Assert.Throws<CIHDWSException>(() => clsSettings.bValid);
            Assert.Throws<CIHDWSException>(() => clsSettings.nConnectCount);
            Assert.Throws<CIHDWSException>(() => clsSettings.bAgainConnect);
        }

        [Fact]
        public void SwitchesTakeTrueInAnyCase()
        {
            CIHDConfigSettings clsSettings = FromFile("VALID", "TRUE", "AgainConnect", "True");

            Assert.True(clsSettings.bValid);
            Assert.True(clsSettings.bAgainConnect);
        }

        [Fact]
        public void SwitchesRefuseOtherText()
        {
            // "yes" and "1" throw rather than reading as true or false.
            CIHDConfigSettings clsSettings = FromFile("VALID", "yes", "AgainConnect", "1");

            Assert.Throws<CIHDWSException>(() => clsSettings.bValid);
            Assert.Throws<CIHDWSException>(() => clsSettings.bAgainConnect);
        }

        [Fact]
        public void ConnectCountRefusesWhatIsNotANumber()
        {
            // A count that does not parse as a number throws when nConnectCount is read.
            Assert.Throws<CIHDWSException>(() => FromFile("ConnectCount", "three").nConnectCount);
        }
    }
}

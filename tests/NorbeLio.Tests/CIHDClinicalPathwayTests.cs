/*
 * Tests the clinical pathway client, whose service address comes from a configuration file passed
 * by path. Each test body runs through InOwnDomain, which writes a temporary configuration and
 * stores its path in a fresh domain under the key "Config". The body then runs in that domain,
 * where Pathway reads the key and builds a client with a signed-in or unsigned session. The tests
 * check result counts from SaveOrUpdateItems, refusal of an unsigned session and of a null
 * evaluation list, and that null results are not added.
 */
using System;
using System.IO;
using NorbeLio.IHDComm;
using NorbeLio.IHDExtended;
using NorbeLio.IHDExtended.IHDClinicalPathway;
using NorbeLio.LANNEVELExtended;
using Xunit;

namespace NorbeLio.Tests
{
    /// <summary>
    /// Each test runs in an application domain of its own: under Mono a web-service proxy puts the
    /// web configuration in place of its domain's application configuration, which the other
    /// tests read.
    /// </summary>
    [Collection("StandIn")]
    public class CIHDClinicalPathwayTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDClinicalPathwayTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        /// <summary>
        /// The body runs in the new domain, so it reads the configuration path through GetData and
        /// does not touch the fixture; the second test reads the fixture outside the delegate.
        /// </summary>
        private static void InOwnDomain(CrossAppDomainDelegate clsTest)
        {
            AppDomainSetup clsSetup = AppDomain.CurrentDomain.SetupInformation;
            // The new domain is given the current domain's setup, including its application
            // configuration file.
            AppDomain clsDomain = AppDomain.CreateDomain("CIHDClinicalPathwayTests", null, clsSetup);
            string strConfig = Path.Combine(Path.GetTempPath(), "NorbeLio-" + Guid.NewGuid().ToString("N") + ".config");
            // The pathway address goes by a configuration path: under Mono the test host's settings
            // keep their coded default.
            File.WriteAllText(strConfig, "<configuration><appSettings><add key=\"LogLevel\" value=\"1\" /><add key=\"LOG_BAK\" value=\"log\" />"
                + "<add key=\"ConnectCount\" value=\"3\" /><add key=\"AgainConnect\" value=\"true\" /></appSettings>"
                + "<applicationSettings><NorbeLio.Properties.Settings><setting name=\"NorbeLio_IHDExtanded_IHDClinicalPathway_ClinicalPathwayService\">"
                + "<value>http://localhost:18080/clinicalpathway/services/ClinicalPathwayService.ClinicalPathwayServiceHttpSoap11Endpoint/</value>"
                + "</setting></NorbeLio.Properties.Settings></applicationSettings></configuration>");
            try
            {
                // Set before DoCallBack so that Pathway, running inside the domain, can read the
                // path back.
                clsDomain.SetData("Config", strConfig);
                clsDomain.DoCallBack(clsTest);
            }
            finally
            {
                // The domain is unloaded before its configuration file is removed, and both steps
                // run even when the test body throws.
                AppDomain.Unload(clsDomain);
                File.Delete(strConfig);
            }
        }

        private static CIHDClinicalPathway Pathway(bool bSignIn)
        {
            CIHDUserSession clsUserSession = new CIHDUserSession();
            bool bValid = false;
            if (bSignIn)
                new CIHDUserAdmin(clsUserSession).IsUserValid("doctor", "secret", "", ref bValid);
            // Without sign-in the session stays as constructed, and the second test expects such a
            // session to be refused before any request.
            return new CIHDClinicalPathway(clsUserSession, (string)AppDomain.CurrentDomain.GetData("Config"));
        }

        [Fact]
        public void SaveOrUpdateItemsSendsTwoItemsAndBringsTwoBack()
        {
            InOwnDomain(() =>
            {
                UnitItemInstanceList clsResultList = new UnitItemInstanceList();

                Assert.Equal(2, Pathway(true).SaveOrUpdateItems("P000001", new UnitItemInstanceList { new UnitItemInstance(), new UnitItemInstance() },
                    ref clsResultList));

                Assert.Equal(2, clsResultList.Count);
            });
        }

        [Fact]
        public void ASessionThatHasNotSignedInIsRefusedBeforeAnyCall()
        {
            // Counted outside the delegate, before and after it, because the body in the other
            // domain does not use the fixture.
            int nCalls = clsStandIn.Lines("saveOrUpdateItems").Length;

            InOwnDomain(() =>
            {
                UnitItemInstanceList clsResultList = new UnitItemInstanceList();

                Assert.Throws<CIHDWSException>(() => Pathway(false).SaveOrUpdateItems("P000001", new UnitItemInstanceList { new UnitItemInstance() },
                    ref clsResultList));
            });

            Assert.Equal(nCalls, clsStandIn.Lines("saveOrUpdateItems").Length);
        }

        [Fact]
        public void BindAndEvalPathwayRefusesNoEvaluationsAndSendsOneEmptyOneForAnEmptyList()
        {
            InOwnDomain(() =>
            {
                CIHDClinicalPathway clsPathway = Pathway(true);
                PathwayInstanceList clsInstanceList = new PathwayInstanceList();
                EvaluationResultList clsEvaluationResultList = new EvaluationResultList();

                // A null evaluation list throws. An empty one gains a single entry from the call,
                // and the instance list stays empty.
                Assert.Throws<CIHDWSException>(() => clsPathway.BindAndEvalPathway(new Patient(), 7, null, true, ref clsInstanceList));
                clsPathway.BindAndEvalPathway(new Patient(), 7, clsEvaluationResultList, true, ref clsInstanceList);

                Assert.Single(clsEvaluationResultList);
                Assert.Empty(clsInstanceList);
            });
        }

        [Fact]
        public void ResultsAreAddedToTheCallersListWithoutTheNullOnes()
        {
            InOwnDomain(() =>
            {
                UnitItemInstanceList clsResultList = new UnitItemInstanceList { new UnitItemInstance() };

                // The caller's list starts with one item and the two non-null results are appended
                // to it. The return value of 3 therefore matches the list's final count, not the
                // number of new results.
                Assert.Equal(3, Pathway(true).SaveOrUpdateItems("P000001", new UnitItemInstanceList { new UnitItemInstance(), null, new UnitItemInstance() },
                    ref clsResultList));

                Assert.Equal(3, clsResultList.Count);
            });
        }
    }
}

/*
 * Tests how a business log session ties later calls to a patient and a client ID. BeginBusiness
 * adds one SaveDNALog line, and a later policy call on the same user session carries the patient
 * ID header. EndBusiness reports a result once per begun business.
 */
using NorbeLio.IHDComm;
using NorbeLio.LANNEVELAct;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDBusinessLogTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDBusinessLogTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void BeginBusinessSetsTheClientIDAndEndBusinessClearsIt()
        {
            CIHDUserSession clsUserSession = clsStandIn.SignIn();
            CIHDBusinessLog clsBusinessLog = new CIHDBusinessLog(clsUserSession);
            int nSaved = clsStandIn.Lines("SaveDNALog").Length;
            int nUpdated = clsStandIn.Lines("UpdateResultByClientId").Length;

            Assert.Equal(CIHDConst.SUCCEED, clsBusinessLog.BeginBusiness(7, "P000001"));
            Assert.Equal(nSaved + 1, clsStandIn.Lines("SaveDNALog").Length);
            int nInterval = 0;
            new CIHDSystemPolicy(clsUserSession).GetActTempInterval(ref nInterval);
            // The header comes from the shared CIHDUserSession, so BeginBusiness must run first on
            // the same session object.
            Assert.Equal("P000001", clsStandIn.LastHeader("GetActTempInterval", "PatientID"));

            // Only a started business has a client ID to mark as failed.
            clsBusinessLog.EndBusiness(false);
            Assert.Equal(nUpdated + 1, clsStandIn.Lines("UpdateResultByClientId").Length);
            // A second EndBusiness after the first sends nothing, so the count stays at one more
            // than before.
            clsBusinessLog.EndBusiness(false);
            Assert.Equal(nUpdated + 1, clsStandIn.Lines("UpdateResultByClientId").Length);
        }
    }
}

/*
 * Tests the outpatient client. GetClinicRecords sends the hospital and user ID headers and
 * replaces the caller's two records with the service's empty answer. Null queries to two search
 * operations throw CIHDWSException without a recorded line.
 */
using EMRS.DataModel;
using NorbeLio.IHDOutp;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDDiagTreatAdminTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDDiagTreatAdminTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetClinicRecordsSendsTheHospitalAndReplacesTheListWithTheAnswer()
        {
            // Kept in a variable so that its flag can be read after the call.
            IHDClinicRecQry clsQry = new IHDClinicRecQry();
            IHDClinicRecList clsListClinicRec = new IHDClinicRecList { new IHDClinicRec(), new IHDClinicRec() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDDiagTreatAdmin(clsStandIn.SignIn()).GetClinicRecords("H01", clsQry, ref clsListClinicRec));

            Assert.Empty(clsListClinicRec);
            // bSearchReturned is still false after the call.
            Assert.False(clsQry.bSearchReturned);
            Assert.Equal("H01", clsStandIn.LastHeader("GetClinicRecords", "HospitalID"));
            Assert.Equal("0042", clsStandIn.LastHeader("GetClinicRecords", "UserID"));
        }

        [Fact]
        public void MissingQueriesAreRefusedBeforeTheServiceIsCalled()
        {
            CIHDDiagTreatAdmin clsDiagTreatAdmin = new CIHDDiagTreatAdmin(clsStandIn.SignIn());
            IHDOutpMRList clsListOutpMR = null;
            IHDOutpPrescList clsListOutpPresc = null;
            // One sum for both operations: if it is equal afterwards, neither request was made.
            int nCalls = clsStandIn.Lines("GetOutpMRs").Length + clsStandIn.Lines("SearchOutpPrescs").Length;

            Assert.Throws<CIHDWSException>(() => clsDiagTreatAdmin.GetOutpMRs(null, ref clsListOutpMR));
            Assert.Throws<CIHDWSException>(() => clsDiagTreatAdmin.SearchOutpPrescs(null, ref clsListOutpPresc));

            Assert.Equal(nCalls, clsStandIn.Lines("GetOutpMRs").Length + clsStandIn.Lines("SearchOutpPrescs").Length);
        }
    }
}

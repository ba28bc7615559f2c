/*
 * Tests CIHDExam on the shared fixture. One fact checks that GetPatExamList sends the hospital and
 * user IDs as request headers and keeps the two exams. The other checks the guard paths. Call
 * counts come from the fixture's Lines for each operation, read before and after the calls, so a
 * guard that stops a request shows up as an unchanged sum.
 */
using EMRS.DataModel;
using NorbeLio.IHDClinic;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDExamTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDExamTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatExamListSendsTheHospitalAndBringsTheExamsBack()
        {
            IHDPatExamList clsListPatExam = new IHDPatExamList { new IHDPatExam(), new IHDPatExam() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDExam(clsStandIn.SignIn()).GetPatExamList("H01", new IHDPatExamQry(), ref clsListPatExam));

            Assert.Equal(2, clsListPatExam.Count);
            Assert.Equal("H01", clsStandIn.LastHeader("GetPatExamList", "HospitalID"));
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatExamList", "UserID"));
        }

        [Fact]
        public void NoExamNumbersClearTheStatusesWithoutACallAndMissingListsAreRefused()
        {
            CIHDExam clsExam = new CIHDExam(clsStandIn.SignIn());
            IHDExamResultStatusInfoList clsListStatus = new IHDExamResultStatusInfoList { new IHDExamResultStatusInfo() };
            IHDOutpOrder clsOutpOrder = new IHDOutpOrder();
            IHDActIndexInfoList clsListActIndex = new IHDActIndexInfoList();
            // The shared fixture may already hold lines from other tests in the collection, so
            // only the difference is compared.
            int nCalls = clsStandIn.Lines("GetExamResultStatusList").Length + clsStandIn.Lines("SaveOutpExamOrder").Length;

            // An empty exam-number list returns 1, not SUCCEED, and empties the status list
            // instead of leaving its one entry.
            Assert.Equal(1, clsExam.GetExamResultStatusList("H01", new IHDExamNoList(), ref clsListStatus));
            Assert.Empty(clsListStatus);
            // A null list argument throws CIHDWSException.
            Assert.Throws<CIHDWSException>(() => clsExam.SaveOutpExamOrder(new IHDPatExamOrder(), new IHDOutpTreatList(), ref clsOutpOrder,
                null, ref clsListActIndex));

            // Neither call may reach the service, so the summed count stays as it was read above.
            Assert.Equal(nCalls, clsStandIn.Lines("GetExamResultStatusList").Length + clsStandIn.Lines("SaveOutpExamOrder").Length);
        }
    }
}

/*
 * Tests the diagnosis client. A diagnosis query keeps the caller's two entries and sends the user
 * ID header. Three write operations given null lists throw CIHDWSException, and the recorded lines
 * for all three stay at their earlier total.
 */
using System.Linq;
using EMRS.DataModel;
using NorbeLio.IHDInpat;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDDiagInfoTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDDiagInfoTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatDiagnosisSendsTheListAndBringsTheAnswerBack()
        {
            IHDPatDiagnosisList clsListPatDiagnosis = new IHDPatDiagnosisList { new IHDPatDiagnosis(), new IHDPatDiagnosis() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDDiagInfo(clsStandIn.SignIn()).GetPatDiagnosis(new IHDPatDiagnosisQry(), ref clsListPatDiagnosis));

            Assert.Equal(2, clsListPatDiagnosis.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatDiagnosis", "UserID"));
        }

        [Fact]
        public void MissingListsAreRefusedBeforeTheServiceIsCalled()
        {
            CIHDDiagInfo clsDiagInfo = new CIHDDiagInfo(clsStandIn.SignIn());
            IHDActIndexInfoList clsListActIndex = new IHDActIndexInfoList();
            string[] aryOperations = { "InsertPatDiagnosisList", "InsertPatDiagComparing", "SaveSummary" };
            // Summed before and after, so a request from any of the three would show as a larger
            // total.
            int nCalls = aryOperations.Sum(op => clsStandIn.Lines(op).Length);

            Assert.Throws<CIHDWSException>(() => clsDiagInfo.InsertPatDiagnosisList(null));
            Assert.Throws<CIHDWSException>(() => clsDiagInfo.InsertPatDiagComparing(null));
            // Only the first three arguments carry values; the nulls that follow are what the
            // client refuses.
            Assert.Throws<CIHDWSException>(() => clsDiagInfo.SaveSummary("P000001", 1, false, default(IHDEnumSummarySaveFlag), null, null, null, null, null,
                null, ref clsListActIndex));

            Assert.Equal(nCalls, aryOperations.Sum(op => clsStandIn.Lines(op).Length));
        }
    }
}

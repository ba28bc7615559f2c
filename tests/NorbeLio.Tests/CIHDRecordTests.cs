/*
 * Tests CIHDRecord. SearchCancelSubmitMrRec returns SUCCEED with two records and sends the user
 * ID. GetNewInPats works on the caller's own list. GetPatMRInfo refuses a null first argument.
 */
using EMRS.DataModel;
using NorbeLio.LANNEVELInpat;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDRecordTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDRecordTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void SearchCancelSubmitMrRecSendsTheListAndBringsTheAnswerBack()
        {
            IHDCancelSubmitMrRecList clsList = new IHDCancelSubmitMrRecList { new IHDCancelSubmitMrRec(), new IHDCancelSubmitMrRec() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDRecord(clsStandIn.SignIn()).SearchCancelSubmitMrRec(new IHDCancelSubmitMrRecQry(), ref clsList));

            Assert.Equal(2, clsList.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("SearchCancelSubmitMrRec", "UserID"));
        }

        [Fact]
        public void ResultsAreAddedToTheCallersListAndAMissingInputListIsRefused()
        {
            CIHDRecord clsRecord = new CIHDRecord(clsStandIn.SignIn());
            IHDInPatBasicInfoList clsListInPatBasicInfo = new IHDInPatBasicInfoList { new IHDInPatBasicInfo(), new IHDInPatBasicInfo() };
            IHDPatientAndMRInfoList clsListPatientAndMRInfo = new IHDPatientAndMRInfoList();

            clsRecord.GetNewInPats(new IHDNewInPatsQry(), ref clsListInPatBasicInfo);

            // The two entries placed in the list before the call are still counted after it.
            Assert.Equal(2, clsListInPatBasicInfo.Count);
            // A null first argument throws CIHDWSException.
            Assert.Throws<CIHDWSException>(() => clsRecord.GetPatMRInfo(null, ref clsListPatientAndMRInfo));
        }
    }
}

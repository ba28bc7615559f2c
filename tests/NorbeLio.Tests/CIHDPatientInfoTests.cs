/*
 * Tests CIHDPatientInfo on a signed-in session. The visit query sends the hospital and user
 * headers. Incomplete synthetic searches and images over the size limit throw CIHDWSException. The
 * image download replaces the caller's bytes.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDPatient;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDPatientInfoTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDPatientInfoTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetVisitAndDiagnoseInfoSendsTheHospitalAndBringsTheVisitsBack()
        {
            IHDVisitAndDiagnoseQuery clsQuery = new IHDVisitAndDiagnoseQuery();
            IHDVisitInfoList clsListVisitInfo = new IHDVisitInfoList { new IHDVisitInfo(), new IHDVisitInfo() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDPatientInfo(clsStandIn.SignIn()).GetVisitAndDiagnoseInfo("H01", clsQuery, ref clsListVisitInfo));

            Assert.Equal(2, clsListVisitInfo.Count);
            // bSearchReturned on the query object must still be false after the call.
            Assert.False(clsQuery.bSearchReturned);
            Assert.Equal("H01", clsStandIn.LastHeader("GetVisitAndDiagnoseInfo", "HospitalID"));
            Assert.Equal("0042", clsStandIn.LastHeader("GetVisitAndDiagnoseInfo", "UserID"));
        }

        [Fact]
        public void IncompleteSearchesAndOversizedImagesAreRefused()
        {
            CIHDPatientInfo clsPatientInfo = new CIHDPatientInfo(clsStandIn.SignIn());
            IHDPatDiagnosisList lstPatDiagnosis = null;
            IHDPatTransferInfoList lstPatTransferInfo = null;
            IHDPatOperationInfoList lstPatOperationInfo = null;
            IHDPatExamList lstPatExam = null;
            IHDLabTestApplyList lstLabTestApply = null;

            // With 0 as the second argument, true as the third and a null fourth, the search is
            // refused.
            Assert.Throws<CIHDWSException>(() => clsPatientInfo.SearchPatInDeptSynInfo("P000001", 0, true, null,
                ref lstPatDiagnosis, ref lstPatTransferInfo, ref lstPatOperationInfo, ref lstPatExam, ref lstLabTestApply));
            // With 1 and false and a null fourth argument, the search is refused as well.
            Assert.Throws<CIHDWSException>(() => clsPatientInfo.SearchPatInDeptSynInfo("P000001", 1, false, null,
                ref lstPatDiagnosis, ref lstPatTransferInfo, ref lstPatOperationInfo, ref lstPatExam, ref lstLabTestApply));
            // 512001 bytes are refused while 512000 are accepted, so 512000 is the largest size
            // allowed.
            Assert.Throws<CIHDWSException>(() => clsPatientInfo.UploadPatientImage("P000001", DateTime.Now, "DOCTOR", new byte[512001]));
            Assert.Equal(CIHDConst.SUCCEED, clsPatientInfo.UploadPatientImage("P000001", DateTime.Now, "DOCTOR", new byte[512000]));
        }

        [Fact]
        public void DownloadPatientImageSendsNoneOfTheCallersBytes()
        {
            byte[] btsImage = { 1, 2, 3 };

            new CIHDPatientInfo(clsStandIn.SignIn()).DownloadPatientImage("P000001", ref btsImage);

            // The three bytes passed in are gone, and the array comes back empty.
            Assert.Empty(btsImage);
        }
    }
}

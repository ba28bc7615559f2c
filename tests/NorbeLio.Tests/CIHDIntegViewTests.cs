/*
 * Checks that CIHDIntegView, built without a session, still returns the two exams from
 * GetExamInfoList and sends an empty UserID header.
 */
using EMRS.DataModel;
using NorbeLio.IHDClinic;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDIntegViewTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDIntegViewTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetExamInfoListBringsTheExamsBackWithoutSignInHeaders()
        {
            clsStandIn.SignIn();
            ExamInfoList clsListExamInfo = new ExamInfoList { new ExamInfo(), new ExamInfo() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDIntegView().GetExamInfoList(new PatientInfo(), "1", ref clsListExamInfo));

            Assert.Equal(2, clsListExamInfo.Count);
            // SignIn ran above, yet no user ID goes out, because this class is given no session.
            Assert.Equal("", clsStandIn.LastHeader("GetExamInfoList", "UserID"));
        }
    }
}

/*
 * Checks that a report list query returns SUCCEED and keeps the caller's two reports. It also
 * checks that the hospital ID from the first argument and the session's user ID are sent as
 * headers.
 */
using EMRS.DataModel;
using NorbeLio.IHDAct;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDDataBrowseTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDDataBrowseTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetExamMasterItemReportListSendsTheHospitalAndBringsTheReportsBack()
        {
            IHDExamMasterItemReportList clsList = new IHDExamMasterItemReportList { new IHDExamMasterItemReport(), new IHDExamMasterItemReport() };

            // An empty query object is enough, because the hospital comes from the first argument.
            Assert.Equal(CIHDConst.SUCCEED, new CIHDDataBrowse(clsStandIn.SignIn()).GetExamMasterItemReportList("H01", new IHDExamMasterItemReportQry(), ref clsList));

            Assert.Equal(2, clsList.Count);
            Assert.Equal("H01", clsStandIn.LastHeader("GetExamMasterItemReportList", "HospitalID"));
            Assert.Equal("0042", clsStandIn.LastHeader("GetExamMasterItemReportList", "UserID"));
        }
    }
}

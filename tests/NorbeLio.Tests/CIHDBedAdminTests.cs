/*
 * Checks that the bed search returns SUCCEED, leaves the caller's two beds in place and sends the
 * session's user ID header, and that ChangeBed throws CIHDWSException when given null.
 */
using EMRS.DataModel;
using NorbeLio.LANNEVELNurse;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDBedAdminTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDBedAdminTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void SearchBedInfoListSendsTheListAndBringsTheBedsBack()
        {
            CIHDBedAdmin clsBedAdmin = new CIHDBedAdmin(clsStandIn.SignIn());
            IHDBedInfoList clsListBedInfo = new IHDBedInfoList { new IHDBedInfo(), new IHDBedInfo() };

            // An empty query object is enough for the search to succeed.
            Assert.Equal(CIHDConst.SUCCEED, clsBedAdmin.SearchBedInfoList(new IHDBedInfoQry(), ref clsListBedInfo));

            Assert.Equal(2, clsListBedInfo.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("SearchBedInfoList", "UserID"));
            Assert.Throws<CIHDWSException>(() => clsBedAdmin.ChangeBed(null));
        }
    }
}

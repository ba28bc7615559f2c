/*
 * Checks that CIHDPatMedrec.GetPatMedrecList returns SUCCEED for one patient, leaves two records
 * in the ref list and sends UserID 0042 with the request.
 */
using EMRS.DataModel;
using NorbeLio.LANNEVELOutDocOperation;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDPatMedrecTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDPatMedrecTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatMedrecListSendsTheListAndBringsTheAnswerBack()
        {
            LANNEVELOutpMedrecList clsList = new LANNEVELOutpMedrecList { new LANNEVELOutpMedrec(), new LANNEVELOutpMedrec() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDPatMedrec(clsStandIn.SignIn()).GetPatMedrecList("P000001", ref clsList));

            Assert.Equal(2, clsList.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatMedrecList", "UserID"));
        }
    }
}

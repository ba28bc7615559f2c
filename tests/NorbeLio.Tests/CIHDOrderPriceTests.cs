/*
 * Checks that CIHDOrderPrice.SearchOrderCostList, on a signed-in session, returns SUCCEED, keeps
 * the two-item answer and sends UserID 0042.
 */
using EMRS.DataModel;
using NorbeLio.IHDClinic;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDOrderPriceTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDOrderPriceTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void SearchOrderCostListBringsTheServersListBack()
        {
            IHDOrderCostList clsListOrderCost = new IHDOrderCostList { new IHDOrderCost(), new IHDOrderCost() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDOrderPrice(clsStandIn.SignIn()).SearchOrderCostList(new IHDOrderCostQry(), ref clsListOrderCost));

            // Both items put in the ref list are expected back after the call.
            Assert.Equal(2, clsListOrderCost.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("SearchOrderCostList", "UserID"));
        }
    }
}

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
            // An IHDOrderCost can't be sent: its IHDEnumChargeItemClass has no member the files name.
            IHDOrderCostList clsListOrderCost = new IHDOrderCostList();

            Assert.Equal(CIHDConst.SUCCEED, new CIHDOrderPrice(clsStandIn.SignIn()).SearchOrderCostList(new IHDOrderCostQry(), ref clsListOrderCost));

            Assert.Empty(clsListOrderCost);
            Assert.Equal("0042", clsStandIn.LastHeader("SearchOrderCostList", "UserID"));
        }
    }
}

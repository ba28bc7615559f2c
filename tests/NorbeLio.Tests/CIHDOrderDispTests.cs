/*
 * Tests CIHDOrderDisp. SearchOrderList sends the hospital and user headers. Null or empty
 * arguments throw before any request is made. GetDefautSchedule uses the GetDefautSchedule1
 * operation. DeleteGroupOrder turns the service's result into its own return code. Answering lets
 * one test choose the reply body that the call receives.
 */
using System.Collections.Generic;
using System.Linq;
using EMRS.DataModel;
using NorbeLio.IHDNurse;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDOrderDispTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDOrderDispTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void SearchOrderListSendsTheHospitalAndBringsTheOrdersBack()
        {
            IHDOrderList clsListOrder = new IHDOrderList { new IHDOrder(), new IHDOrder() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDOrderDisp(clsStandIn.SignIn()).SearchOrderList("H01", new IHDOrderQry(), ref clsListOrder));

            Assert.Equal(2, clsListOrder.Count);
            Assert.Equal("H01", clsStandIn.LastHeader("SearchOrderList", "HospitalID"));
            Assert.Equal("0042", clsStandIn.LastHeader("SearchOrderList", "UserID"));
        }

        [Fact]
        public void MissingArgumentsAreRefusedBeforeTheServiceIsCalled()
        {
            CIHDOrderDisp clsOrderDisp = new CIHDOrderDisp(clsStandIn.SignIn());
            IHDOrderList clsListOrder = null;
            int nOrderCount = 0;
            string strDefautSchedule = "";
            // GetDefautSchedule is counted under GetDefautSchedule1, the operation it is expected
            // to call.
            string[] aryOperations = { "SearchOrderList", "GetHuanyaoCount", "GetDefautSchedule1" };
            int nCalls = aryOperations.Sum(op => clsStandIn.Lines(op).Length);

            Assert.Throws<CIHDWSException>(() => clsOrderDisp.SearchOrderList("H01", null, ref clsListOrder));
            Assert.Throws<CIHDWSException>(() => clsOrderDisp.GetHuanyaoCount("P000001", 1, null, "A01", ref nOrderCount));
            // An empty second argument is refused, like the null query and the null third argument
            // above.
            Assert.Throws<CIHDWSException>(() => clsOrderDisp.GetDefautSchedule("TID", "", ref strDefautSchedule));

            // The count summed over the three operations must not change, so none of the refused
            // calls reached the service.
            Assert.Equal(nCalls, aryOperations.Sum(op => clsStandIn.Lines(op).Length));
        }

        [Fact]
        public void GetDefautScheduleAsksForGetDefautSchedule1AndSerialNumbersAreAddedToTheCallersList()
        {
            CIHDOrderDisp clsOrderDisp = new CIHDOrderDisp(clsStandIn.SignIn());
            string strDefautSchedule = "8-12-16";
            List<long> lstDocOrderSerialNo = new List<long> { 7, 8 };
            int nCalls = clsStandIn.Lines("GetDefautSchedule1").Length;

            clsOrderDisp.GetDefautSchedule("TID", "口服", ref strDefautSchedule);
            // After asking for 2 serial numbers, the test expects the list to hold exactly 7 and
            // 8.
            clsOrderDisp.FetchDocOrdersSerialNos(2, ref lstDocOrderSerialNo);

            Assert.Equal(nCalls + 1, clsStandIn.Lines("GetDefautSchedule1").Length);
            // The schedule string is expected to still read 8-12-16 after the call.
            Assert.Equal("8-12-16", strDefautSchedule);
            Assert.Equal(new long[] { 7, 8 }, lstDocOrderSerialNo);
        }

        [Fact]
        public void DeleteGroupOrderGivesTheCodeTheServiceAnswers()
        {
            CIHDOrderDisp clsOrderDisp = new CIHDOrderDisp(clsStandIn.SignIn());
            int nRet = CIHDConst.SUCCEED;

            // While the delete runs, the reply has HTTP status 200 and a body whose
            // DeleteGroupOrderResult is 1.
            clsStandIn.Answering(200, "<DeleteGroupOrderResponse xmlns=\"http://tempuri.org/\"><DeleteGroupOrderResult>1</DeleteGroupOrderResult></DeleteGroupOrderResponse>",
                () => nRet = clsOrderDisp.DeleteGroupOrder("G0001"));

            // A result of 1 from the service comes back as CIHDConst.DATA_NOT_EXIST.
            Assert.Equal(CIHDConst.DATA_NOT_EXIST, nRet);
        }
    }
}

/*
 * Tests the charge client. GetChargeDetailList returns SUCCEED, keeps the caller's two details,
 * turns a null list into an empty one and sends the user ID header, but throws CIHDWSException on
 * an empty patient ID. Three other operations throw CIHDWSException on an empty query, empty text
 * or null argument, and none of their operations gets a recorded line.
 */
using System.Linq;
using EMRS.DataModel;
using NorbeLio.IHDPatient;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDChargeInfoTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDChargeInfoTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetChargeDetailListSendsTheListAndBringsTheAnswerBack()
        {
            CIHDChargeInfo clsChargeInfo = new CIHDChargeInfo(clsStandIn.SignIn());
            IHDChargeDetailList clsListChargeDetail = new IHDChargeDetailList { new IHDChargeDetail(), new IHDChargeDetail() };
            // A null ref list shows that the method allocates a list rather than failing; the
            // empty assertion below confirms it.
            IHDChargeDetailList clsListNone = null;

            Assert.Equal(CIHDConst.SUCCEED, clsChargeInfo.GetChargeDetailList("P000001", 1, ref clsListChargeDetail));
            clsChargeInfo.GetChargeDetailList("P000001", 1, ref clsListNone);

            Assert.Equal(2, clsListChargeDetail.Count);
            Assert.Empty(clsListNone);
            Assert.Equal("0042", clsStandIn.LastHeader("GetChargeDetailList", "UserID"));
            Assert.Throws<CIHDWSException>(() => clsChargeInfo.GetChargeDetailList("", 1, ref clsListChargeDetail));
        }

        [Fact]
        public void MissingPatientVisitOrChargeTypeIsRefusedBeforeTheServiceIsCalled()
        {
            CIHDChargeInfo clsChargeInfo = new CIHDChargeInfo(clsStandIn.SignIn());
            IHDPatChargeInfoForCalculateList clsListCalculate = null;
            double? dZFBillInp = null, dPrepay = null, dTotalCharges = null, dSelfCharges = null;
            int? nContinueOperationFlag = null;
            string[] aryOperations = { "GetCalculateList", "GetInpBillZFBL", "GetPostageDue" };
            int nCalls = aryOperations.Sum(op => clsStandIn.Lines(op).Length);

            // The query object is constructed but left empty, and the client refuses it as missing
            // data.
            Assert.Throws<CIHDWSException>(() => clsChargeInfo.GetCalculateList(new IHDPatChargeInfoForCalculateQry(), ref clsListCalculate));
            Assert.Throws<CIHDWSException>(() => clsChargeInfo.InpBillZFBL("P000001", 1, "", ref dZFBillInp));
            // Only the second argument is null while the text arguments are filled, so that null
            // alone causes the exception.
            Assert.Throws<CIHDWSException>(() => clsChargeInfo.GetPostageDue("P000001", null, "自费", ref dPrepay, ref dTotalCharges,
                ref dSelfCharges, ref nContinueOperationFlag));

            // One sum over the three operations: if it is unchanged, no request was made for any
            // of them.
            Assert.Equal(nCalls, aryOperations.Sum(op => clsStandIn.Lines(op).Length));
        }
    }
}

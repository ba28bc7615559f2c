/*
 * Tests CIHDOutDocPrescCorresponding. GetOutpBillItems keeps the two-item answer and sends the
 * user ID. Null arguments to InsertOutpBillItemList and GetClinicIndexAndTime throw
 * CIHDWSException before any request is made.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDOutDocOperation;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDOutDocPrescCorrespondingTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDOutDocPrescCorrespondingTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetOutpBillItemsSendsTheListAndBringsTheAnswerBack()
        {
            IHDTBDOutpBillItemsList clsList = new IHDTBDOutpBillItemsList { new IHDTBDOutpBillItems(), new IHDTBDOutpBillItems() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDOutDocPrescCorresponding(clsStandIn.SignIn()).GetOutpBillItems(DateTime.Today, 1, ref clsList));

            Assert.Equal(2, clsList.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetOutpBillItems", "UserID"));
        }

        [Fact]
        public void MissingArgumentsAreRefusedBeforeTheServiceIsCalled()
        {
            CIHDOutDocPrescCorresponding clsCorresponding = new CIHDOutDocPrescCorresponding(clsStandIn.SignIn());
            int nVisitNo = 0;
            DateTime dtVisitDate = DateTime.Today;
            // The sum of both operations' lines is read first, so any request from the refused
            // calls would show up as a difference.
            int nCalls = clsStandIn.Lines("InsertOutpBillItemList").Length + clsStandIn.Lines("GetClinicIndexAndTime").Length;

            Assert.Throws<CIHDWSException>(() => clsCorresponding.InsertOutpBillItemList(null));
            // The fourth argument is null and the other inputs are ordinary values, so the null
            // alone causes the refusal.
            Assert.Throws<CIHDWSException>(() => clsCorresponding.GetClinicIndexAndTime("P000001", 1, 0, null, ref nVisitNo, ref dtVisitDate));

            // Both operation counts, summed, must equal the value read before the calls.
            Assert.Equal(nCalls, clsStandIn.Lines("InsertOutpBillItemList").Length + clsStandIn.Lines("GetClinicIndexAndTime").Length);
        }
    }
}

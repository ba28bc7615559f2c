/*
 * Checks that CIHDOutpPresc.GetOrderListByDay, asked for one patient from seven days before today
 * up to today, returns SUCCEED, keeps the two prescriptions and sends UserID 0042.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDOutDocOperation;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDOutpPrescTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDOutpPrescTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetOrderListByDaySendsTheListAndBringsTheAnswerBack()
        {
            IHDTBDOutpDoctorPrescMasterList clsList = new IHDTBDOutpDoctorPrescMasterList { new IHDTBDOutpDoctorPrescMaster(), new IHDTBDOutpDoctorPrescMaster() };

            // The range starts at today minus seven days and ends today.
            Assert.Equal(CIHDConst.SUCCEED, new CIHDOutpPresc(clsStandIn.SignIn()).GetOrderListByDay("P000001", DateTime.Today.AddDays(-7), DateTime.Today, ref clsList));

            Assert.Equal(2, clsList.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetOrderListByDay", "UserID"));
        }
    }
}

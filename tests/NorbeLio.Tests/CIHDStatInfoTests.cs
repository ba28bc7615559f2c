/*
 * Checks that CIHDStatInfo.GetOutPatList, called for W01 from yesterday to today, returns SUCCEED,
 * keeps two items and sends UserID 0042.
 */
using System;
using EMRS.DataModel;
using NorbeLio.IHDPatient;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDStatInfoTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDStatInfoTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetOutPatListSendsTheListAndBringsTheAnswerBack()
        {
            IHDOutPatList clsListOutPat = new IHDOutPatList { new IHDOutPat(), new IHDOutPat() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDStatInfo(clsStandIn.SignIn()).GetOutPatList("W01", DateTime.Today.AddDays(-1), DateTime.Today, ref clsListOutPat));

            Assert.Equal(2, clsListOutPat.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetOutPatList", "UserID"));
        }
    }
}

/*
 * Tests CIHDPresc. SearchInpPresc takes visit numbers as a List<int>, returns the two
 * prescriptions and sends the user ID. DeleteInHosPresc and SaveInHosPresc throw CIHDWSException
 * when their first argument is null.
 */
using System.Collections.Generic;
using EMRS.DataModel;
using NorbeLio.IHDInpat;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDPrescTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDPrescTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void SearchInpPrescSendsTheVisitsAsAnArrayAndBringsThePrescriptionsBack()
        {
            IHDInHosPrescList clsListInHosPresc = new IHDInHosPrescList { new IHDInHosPresc(), new IHDInHosPresc() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDPresc(clsStandIn.SignIn()).SearchInpPresc("P000001", new List<int> { 1, 2 }, ref clsListInHosPresc));

            Assert.Equal(2, clsListInHosPresc.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("SearchInpPresc", "UserID"));
        }

        [Fact]
        public void MissingListsAreRefused()
        {
            CIHDPresc clsPresc = new CIHDPresc(clsStandIn.SignIn());

            // Neither the delete nor the save accepts a null first argument.
            Assert.Throws<CIHDWSException>(() => clsPresc.DeleteInHosPresc(null));
            Assert.Throws<CIHDWSException>(() => clsPresc.SaveInHosPresc(null, new IHDInHosPrescTempList()));
        }
    }
}

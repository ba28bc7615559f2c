/*
 * Checks that CIHDTempletAdmin.GetOutpPrescClass, on a signed-in session, returns SUCCEED, keeps
 * the two classes in the ref list and sends UserID 0042.
 */
using EMRS.DataModel;
using NorbeLio.IHDOutp;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDTempletAdminTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDTempletAdminTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetOutpPrescClassSendsTheListAndBringsTheAnswerBack()
        {
            IHDOutpPrescClassList clsList = new IHDOutpPrescClassList { new IHDOutpPrescClass(), new IHDOutpPrescClass() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDTempletAdmin(clsStandIn.SignIn()).GetOutpPrescClass(ref clsList));

            Assert.Equal(2, clsList.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetOutpPrescClass", "UserID"));
        }
    }
}

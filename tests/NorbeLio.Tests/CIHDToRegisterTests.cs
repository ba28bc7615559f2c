using EMRS.DataModel;
using NorbeLio.IHDOutDocOperation;
using Xunit;

namespace NorbeLio.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so LastHeader reads the call this test
    /// just made.
    /// </summary>
    [Collection("StandIn")]
    public class CIHDToRegisterTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDToRegisterTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetClinicMasterInfoListSendsTheListAndBringsTheAnswerBack()
        {
            IHDClinicMasterList clsList = new IHDClinicMasterList { new IHDClinicMaster(), new IHDClinicMaster() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDToRegister(clsStandIn.SignIn()).GetClinicMasterInfoList("D01", ref clsList));

            // clsList goes by ref, so this checks the list the call wrote back, not the one built
            // above.
            Assert.Equal(2, clsList.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetClinicMasterInfoList", "UserID"));
        }
    }
}

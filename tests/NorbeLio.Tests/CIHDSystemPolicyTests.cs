/*
 * Tests CIHDSystemPolicy on a fresh CIHDUserSession with no SignIn. GetUserValidateMode must reach
 * the server once and leave the mode at CMP. A failing call must reach the caller as
 * CIHDWSException after a number of requests that depends on the configuration passed in.
 */
using System;
using System.IO;
using EMRS.DataModel;
using NorbeLio.IHDComm;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDSystemPolicyTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDSystemPolicyTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetUserValidateModeReachesTheServerAndBringsTheModeBack()
        {
            IHDEnumUserValidMode eMode = IHDEnumUserValidMode.CMP;
            // The count is read first, so the assert below checks for exactly one new request.
            int nCalls = clsStandIn.Lines("GetUserValidateMode").Length;

            Assert.Equal(CIHDConst.SUCCEED, new CIHDSystemPolicy(new CIHDUserSession()).GetUserValidateMode(ref eMode));

            Assert.Equal(IHDEnumUserValidMode.CMP, eMode);
            Assert.Equal(nCalls + 1, clsStandIn.Lines("GetUserValidateMode").Length);
        }

        [Fact]
        public void AFailedCallReachesTheCallerAsCIHDWSExceptionRetriedOnlyWhereAgainConnectAllows()
        {
            // A new Guid in the file name keeps runs from sharing one config file, and the finally
            // block deletes it.
            string strConfig = Path.Combine(Path.GetTempPath(), "NorbeLio-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(strConfig, "<configuration><appSettings><add key=\"LogLevel\" value=\"1\" /><add key=\"LOG_BAK\" value=\"log\" />"
                + "<add key=\"ConnectCount\" value=\"3\" /><add key=\"AgainConnect\" value=\"false\" /></appSettings></configuration>");
            try
            {
                int nInterval = 0;

                // Without a config path, the failing call makes 3 requests in all.
                Assert.Equal(3, clsStandIn.FailedRequests(() => new CIHDSystemPolicy(new CIHDUserSession()).GetActTempInterval(ref nInterval)));
                // With the temporary config, where ConnectCount is 3 but AgainConnect is false,
                // only 1 request is made, so the count of 3 is not used when AgainConnect is
                // false.
                Assert.Equal(1, clsStandIn.FailedRequests(() => new CIHDSystemPolicy(new CIHDUserSession(), strConfig).GetActTempInterval(ref nInterval)));
            }
            finally
            {
                File.Delete(strConfig);
            }
        }
    }
}

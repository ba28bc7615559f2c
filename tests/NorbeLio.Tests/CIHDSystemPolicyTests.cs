using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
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
            int nCalls = clsStandIn.Lines("GetUserValidateMode").Length;

            Assert.Equal(CIHDConst.SUCCEED, new CIHDSystemPolicy(new CIHDUserSession()).GetUserValidateMode(ref eMode));

            Assert.Equal(IHDEnumUserValidMode.CMP, eMode);
            Assert.Equal(nCalls + 1, clsStandIn.Lines("GetUserValidateMode").Length);
        }

        [Fact]
        public void AFailedCallReachesTheCallerAsCIHDWSExceptionRetriedOnlyWhereAgainConnectAllows()
        {
            string strConfig = Path.Combine(Path.GetTempPath(), "NorbeLio-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(strConfig, "<configuration><appSettings><add key=\"LogLevel\" value=\"1\" /><add key=\"LOG_BAK\" value=\"log\" />"
                + "<add key=\"ConnectCount\" value=\"3\" /><add key=\"AgainConnect\" value=\"false\" /></appSettings></configuration>");
            int nRequests = 0;
            HttpListener clsBusy = new HttpListener();
            clsStandIn.Dispose();
            try
            {
                // In the stand-in's place, a server whose database connection fails on every request.
                byte[] aryFault = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault>"
                    + "<faultcode>s:Server</faultcode><faultstring>ORA-12571: TNS:packet writer failure</faultstring></s:Fault></s:Body></s:Envelope>");
                clsBusy.Prefixes.Add("http://localhost:18080/NorbeLio/");
                clsBusy.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext clsContext = clsBusy.GetContext();
                        Interlocked.Increment(ref nRequests);
                        clsContext.Response.StatusCode = 500;
                        clsContext.Response.ContentType = "text/xml; charset=utf-8";
                        clsContext.Response.OutputStream.Write(aryFault, 0, aryFault.Length);
                        clsContext.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                int nInterval = 0;

                Assert.Throws<CIHDWSException>(() => new CIHDSystemPolicy(new CIHDUserSession()).GetActTempInterval(ref nInterval));
                Assert.Equal(3, nRequests);

                Assert.Throws<CIHDWSException>(() => new CIHDSystemPolicy(new CIHDUserSession(), strConfig).GetActTempInterval(ref nInterval));
                Assert.Equal(4, nRequests);
            }
            finally
            {
                clsBusy.Close();
                File.Delete(strConfig);
                clsStandIn.Start();
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using NorbeLio.IHDComm;
using Xunit;

namespace NorbeLio.Tests
{
    /// <summary>The stand-in, served in the test run on the addresses of the library's configuration.</summary>
    public class StandInFixture : IDisposable
    {
        private readonly StringWriter clsLog = new StringWriter();
        private ServiceHost clsHost;

        public StandInFixture()
        {
            Start();
        }

        public void Start()
        {
            clsHost = StandIn.StandIn.Start(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"), clsLog);
        }

        public void Dispose()
        {
            clsHost.Close();
        }

        /// <summary>A session signed in as the stand-in's doctor.</summary>
        public CIHDUserSession SignIn()
        {
            CIHDUserSession clsUserSession = new CIHDUserSession();
            bool bValid = false;
            new CIHDUserAdmin(clsUserSession).IsUserValid("doctor", "secret", "", ref bValid);
            return clsUserSession;
        }

        /// <summary>
        /// Runs a call that must fail against a server whose database fails on every request, in
        /// the stand-in's place, and gives the number of requests that server got.
        /// </summary>
        public int FailedRequests(Action clsCall)
        {
            int nRequests = 0;
            HttpListener clsBusy = new HttpListener();
            Dispose();
            try
            {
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
                Assert.Throws<CIHDWSException>(clsCall);
                return nRequests;
            }
            finally
            {
                clsBusy.Close();
                Start();
            }
        }

        /// <summary>The lines the stand-in printed for an operation, oldest first.</summary>
        public string[] Lines(string strOperation)
        {
            lock (clsLog)
                return clsLog.ToString().Split('\n').Where(l => Regex.IsMatch(l, "^\\S*[/:]" + strOperation + " ")).ToArray();
        }

        public string LastHeader(string strOperation, string strHeader)
        {
            return Regex.Match(Lines(strOperation).Last(), " " + strHeader + "=(\\S*)").Groups[1].Value;
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}

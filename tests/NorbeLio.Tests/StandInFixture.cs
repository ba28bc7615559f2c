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
            return Answering(500, "<s:Fault><faultcode>s:Server</faultcode><faultstring>ORA-12571: TNS:packet writer failure</faultstring></s:Fault>",
                () => Assert.Throws<CIHDWSException>(clsCall));
        }

        /// <summary>
        /// Runs a call against a server that, in the stand-in's place, answers every request with
        /// the given status and SOAP body, and gives the number of requests that server got.
        /// </summary>
        public int Answering(int nStatus, string strBody, Action clsCall)
        {
            int nRequests = 0;
            HttpListener clsServer = new HttpListener();
            Dispose();
            try
            {
                byte[] aryAnswer = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>"
                    + strBody + "</s:Body></s:Envelope>");
                clsServer.Prefixes.Add("http://localhost:18080/NorbeLio/");
                clsServer.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext clsContext = clsServer.GetContext();
                        Interlocked.Increment(ref nRequests);
                        clsContext.Response.StatusCode = nStatus;
                        clsContext.Response.ContentType = "text/xml; charset=utf-8";
                        clsContext.Response.OutputStream.Write(aryAnswer, 0, aryAnswer.Length);
                        clsContext.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                clsCall();
                return nRequests;
            }
            finally
            {
                clsServer.Close();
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

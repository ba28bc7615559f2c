using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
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

        /// <summary>The lines the stand-in printed for an operation, oldest first.</summary>
        public string[] Lines(string strOperation)
        {
            lock (clsLog)
                return clsLog.ToString().Split('\n').Where(l => l.Contains("/" + strOperation + " ")).ToArray();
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

/*
 * Tests the ADT client against the shared fixture, which counts the lines recorded for each
 * service operation. One test checks that a log query over the last week returns SUCCEED, keeps
 * the caller's two-entry list, adds one recorded GetPatsAdtLog line and sends the signed-in user's
 * ID header. The other checks that four operations throw CIHDWSException on null or empty input
 * without adding a recorded line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EMRS.DataModel;
using NorbeLio.IHDPatient;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDADTTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDADTTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatAdtLogWithATimeRangeAsksForGetPatsAdtLogAndBringsTheLogBack()
        {
            IHDPatAdtLogList clsListPatAdtLog = new IHDPatAdtLogList { new IHDPatAdtLog(), new IHDPatAdtLog() };
            // Counted before the call, so the check below holds however often earlier tests in the
            // collection reached GetPatsAdtLog.
            int nCalls = clsStandIn.Lines("GetPatsAdtLog").Length;

            Assert.Equal(CIHDConst.SUCCEED, new CIHDADT(clsStandIn.SignIn()).GetPatAdtLog("P000001", 1, new IHDEnumPatStatusChgList(),
                DateTime.Today.AddDays(-7), DateTime.Today, ref clsListPatAdtLog));

            Assert.Equal(2, clsListPatAdtLog.Count);
            Assert.Equal(nCalls + 1, clsStandIn.Lines("GetPatsAdtLog").Length);
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatsAdtLog", "UserID"));
        }

        [Fact]
        public void MissingArgumentsAreRefusedBeforeTheServiceIsCalled()
        {
            CIHDADT clsADT = new CIHDADT(clsStandIn.SignIn());
            string[] aryOperations = { "InsertBasicPreDischargePatList", "DeletePreDischargedPats", "SavePreDischargedPats", "GetPatAdtLogDays" };
            // Summed over all four operations, so a request from any one of them would raise the
            // total by at least one.
            int nCalls = aryOperations.Sum(op => clsStandIn.Lines(op).Length);
            int nSeriousDays = 0, nCriticalDays = 0;

            Assert.Throws<CIHDWSException>(() => clsADT.InsertBasicPreDischargePatList(null));
            Assert.Throws<CIHDWSException>(() => clsADT.DeletePreDischargedPats(null));
            Assert.Throws<CIHDWSException>(() => clsADT.SavePreDischargedPats(new List<string>(), new IHDBasicPreDischargePatList(), null));
            Assert.Throws<CIHDWSException>(() => clsADT.GetPatAdtLogDays("", 1, ref nSeriousDays, ref nCriticalDays));

            Assert.Equal(nCalls, aryOperations.Sum(op => clsStandIn.Lines(op).Length));
        }
    }
}

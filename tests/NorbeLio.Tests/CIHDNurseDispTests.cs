/*
 * Tests CIHDNurseDisp on a signed-in session. The vital-signs query must send the hospital and
 * user headers. Each overload must reach its own service operation. Null number lists must be
 * refused. Operation counts from the fixture's Lines, read before and after each call, show which
 * operation a method used.
 */
using System.Collections.Generic;
using EMRS.DataModel;
using NorbeLio.IHDNurse;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDNurseDispTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDNurseDispTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatVitalSignsRecListSendsTheHospitalAndBringsTheRecordsBack()
        {
            IHDVitalSignsRecList clsListVitalSignsRec = new IHDVitalSignsRecList { new IHDVitalSignsRec(), new IHDVitalSignsRec() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDNurseDisp(clsStandIn.SignIn()).GetPatVitalSignsRecList("H01", new IHDVitalSignsQry(), ref clsListVitalSignsRec));

            Assert.Equal(2, clsListVitalSignsRec.Count);
            Assert.Equal("H01", clsStandIn.LastHeader("GetPatVitalSignsRecList", "HospitalID"));
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatVitalSignsRecList", "UserID"));
        }

        [Fact]
        public void OverloadsAskForTheirOwnOperations()
        {
            CIHDNurseDisp clsNurseDisp = new CIHDNurseDisp(clsStandIn.SignIn());
            IHDVitalSignsRecList clsListVitalSignsRec = new IHDVitalSignsRecList();
            IHDActIndexInfoList clsListActIndex = new IHDActIndexInfoList { new IHDActIndexInfo(), new IHDActIndexInfo() };
            // These counts are read before the calls, so the asserts below check for exactly one
            // new line per operation.
            int nSaved = clsStandIn.Lines("SaveVitalSignsRec").Length;
            int nByPatient = clsStandIn.Lines("GetPatVitalSignsRecListByPatientList").Length;

            // SavePatVitalSignsRec is expected to add one SaveVitalSignsRec line and to leave its
            // ref index list with two entries.
            clsNurseDisp.SavePatVitalSignsRec(clsListVitalSignsRec, clsListVitalSignsRec, new IHDActIndexTempList(), ref clsListActIndex);
            // The overload that takes IHDVitalSignQry and no hospital ID goes to
            // GetPatVitalSignsRecListByPatientList, not to GetPatVitalSignsRecList.
            clsNurseDisp.GetPatVitalSignsRecList(new IHDVitalSignQry(), ref clsListVitalSignsRec);

            Assert.Equal(2, clsListActIndex.Count);
            Assert.Equal(nSaved + 1, clsStandIn.Lines("SaveVitalSignsRec").Length);
            Assert.Equal(nByPatient + 1, clsStandIn.Lines("GetPatVitalSignsRecListByPatientList").Length);
        }

        [Fact]
        public void MissingNumberListsAreRefused()
        {
            CIHDNurseDisp clsNurseDisp = new CIHDNurseDisp(clsStandIn.SignIn());
            IHDNursingOrderList clsListInsertNursingOrder = new IHDNursingOrderList();

            // A null first argument throws CIHDWSException for both save methods.
            Assert.Throws<CIHDWSException>(() => clsNurseDisp.SaveCriticalTendPlanTemplate(null, new IHDCriticalTendPlanTemplateList()));
            Assert.Throws<CIHDWSException>(() => clsNurseDisp.SaveNursingOrderList(null, new IHDNursingOrderList(), ref clsListInsertNursingOrder));
            // The same call succeeds with a two-number list, so the refusal above comes from the
            // null list and not from the empty order list.
            Assert.Equal(CIHDConst.SUCCEED, clsNurseDisp.SaveNursingOrderList(new List<long> { 1, 2 }, new IHDNursingOrderList(), ref clsListInsertNursingOrder));
        }
    }
}

/*
 * Tests CIHDTest. GetPatLabTestAllList succeeds for an inpatient query with patient and visit IDs.
 * Incomplete queries to three methods throw before any request is made. GetReportItemList is
 * checked for its return code and for the list it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EMRS.DataModel;
using NorbeLio.IHDClinic;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDTestTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDTestTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatLabTestAllListSendsTheListAndBringsTheAnswerBack()
        {
            IHDLabTestApplyList clsListLabTestApply = new IHDLabTestApplyList { new IHDLabTestApply(), new IHDLabTestApply() };
            // An inpatient query needs bIsInPat, strPatID and nVisitID together for the call to go
            // through.
            IHDPatLabTestQry clsQry = new IHDPatLabTestQry { bIsInPat = true, strPatID = "P000001", nVisitID = 1 };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDTest(clsStandIn.SignIn()).GetPatLabTestAllList(clsQry, ref clsListLabTestApply));

            Assert.Equal(2, clsListLabTestApply.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatLabTestAllList", "UserID"));
        }

        [Fact]
        public void IncompleteQueriesAreRefusedBeforeTheServiceIsCalled()
        {
            CIHDTest clsTest = new CIHDTest(clsStandIn.SignIn());
            IHDLabTestApplyList clsListLabTestApply = null;
            List<string> lststrSpecimen = null;
            string[] aryOperations = { "GetPatLabTestAllList", "GetSpecimen", "SaveSelectedReportItem" };
            int nCalls = aryOperations.Sum(op => clsStandIn.Lines(op).Length);

            // An inpatient query without nVisitID is refused.
            Assert.Throws<CIHDWSException>(() => clsTest.GetPatLabTestAllList(new IHDPatLabTestQry { bIsInPat = true, strPatID = "P000001" }, ref clsListLabTestApply));
            // A query with only nVisitNo set and no patient ID is refused.
            Assert.Throws<CIHDWSException>(() => clsTest.GetPatLabTestAllList(new IHDPatLabTestQry { nVisitNo = 1 }, ref clsListLabTestApply));
            // A specimen query with only the patient ID set is refused.
            Assert.Throws<CIHDWSException>(() => clsTest.GetSpecimen(new IHDGetSpecimenQry { strPatientId = "P000001" }, ref lststrSpecimen));
            // A null third argument is refused.
            Assert.Throws<CIHDWSException>(() => clsTest.SaveSelectedReportItem("P000001", 1, null));

            Assert.Equal(nCalls, aryOperations.Sum(op => clsStandIn.Lines(op).Length));
            // The ref list started null and is non-null after the refused calls, so it is set
            // before the query is checked.
            Assert.NotNull(clsListLabTestApply);
        }

        [Fact]
        public void GetReportItemListTakesOnlyAPositiveServiceResultAsSuccess()
        {
            IHDLabReportItemList clsListLabReportItem = null;

            // The call is expected to return 1 and to leave a non-null list in the ref argument,
            // which started null.
            Assert.Equal(1, new CIHDTest(clsStandIn.SignIn()).GetReportItemList(ref clsListLabReportItem));
            Assert.NotNull(clsListLabReportItem);
        }
    }
}

/*
 * Tests CIHDRemind. InsertTrailItemAndRemind sends two ref lists and gets both back with the user
 * ID sent. Three methods refuse a null list before the service is called, which the test checks by
 * summing the fixture's per-operation line counts before and after.
 */
using System.Linq;
using EMRS.DataModel;
using NorbeLio.IHDAct;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDRemindTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDRemindTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void InsertTrailItemAndRemindSendsTheListsAndBringsTheAnswerBack()
        {
            IHDTrailItemsList clsListTrailItems = new IHDTrailItemsList { new IHDTrailItems(), new IHDTrailItems() };
            IHDRemindList clsListRemind = new IHDRemindList { new IHDRemind(), new IHDRemind() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDRemind(clsStandIn.SignIn()).InsertTrailItemAndRemind(ref clsListTrailItems, ref clsListRemind));

            Assert.Equal(2, clsListTrailItems.Count);
            Assert.Equal(2, clsListRemind.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("InsertTrailItemAndRemind", "UserID"));
        }

        [Fact]
        public void MissingListsAreRefusedBeforeTheServiceIsCalled()
        {
            CIHDRemind clsRemind = new CIHDRemind(clsStandIn.SignIn());
            IHDTrailItemsList clsListTrailItems = new IHDTrailItemsList();
            // Here the trail list is empty but not null, while the remind list is null.
            IHDRemindList clsListRemind = null;
            string[] aryOperations = { "InsertTrailItemAndRemind", "UpdateTrailItemAndRemind", "DeleteMedicalQCMSGRemind" };
            int nCalls = aryOperations.Sum(op => clsStandIn.Lines(op).Length);

            Assert.Throws<CIHDWSException>(() => clsRemind.InsertTrailItemAndRemind(ref clsListTrailItems, ref clsListRemind));
            // The second argument is null for the update, and the same holds for the delete below.
            Assert.Throws<CIHDWSException>(() => clsRemind.UpdateTrailItemAndRemind(new IHDTrailItems(), null));
            Assert.Throws<CIHDWSException>(() => clsRemind.DeleteMedicalQCMSGRemind(new IHDMedicalQCMSG(), null));

            // None of the three refused calls may add a line for its operation.
            Assert.Equal(nCalls, aryOperations.Sum(op => clsStandIn.Lines(op).Length));
        }
    }
}

/*
 * Tests the blood client in three ways. A capacity query keeps the caller's two entries and sends
 * the user ID header. Null lists given to two write operations throw CIHDWSException and leave
 * those operations' recorded counts unchanged. A failing capacity query makes exactly one request.
 */
using EMRS.DataModel;
using NorbeLio.IHDClinic;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDBloodTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDBloodTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatBloodCapacitySendsTheListAndBringsTheAnswerBack()
        {
            IHDPatBloodCapacityList clsListPatBloodCapacity = new IHDPatBloodCapacityList { new IHDPatBloodCapacity(), new IHDPatBloodCapacity() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDBlood(clsStandIn.SignIn()).GetPatBloodCapacity("B0001", ref clsListPatBloodCapacity));

            Assert.Equal(2, clsListPatBloodCapacity.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatBloodCapacity", "UserID"));
        }

        [Fact]
        public void MissingListsAreRefusedAndAFailedCallIsNotRetried()
        {
            CIHDBlood clsBlood = new CIHDBlood(clsStandIn.SignIn());
            IHDPatBloodCapacityList clsListPatBloodCapacity = new IHDPatBloodCapacityList();
            // One combined count for both operations: if it is unchanged afterwards, neither
            // operation reached the service.
            int nCalls = clsStandIn.Lines("CreatePatBloodApply").Length + clsStandIn.Lines("InsertPatBloodCapacity").Length;

            Assert.Throws<CIHDWSException>(() => clsBlood.InsertPatBloodCapacity(null));
            Assert.Throws<CIHDWSException>(() => clsBlood.CreatePatBloodApply(new IHDPatBloodApply(), clsListPatBloodCapacity, null));
            Assert.Equal(nCalls, clsStandIn.Lines("CreatePatBloodApply").Length + clsStandIn.Lines("InsertPatBloodCapacity").Length);

            // FailedRequests reports how many requests the call made while requests fail. Here
            // that is 1, so GetPatBloodCapacity does not retry, while UpdateDictInfo in the data
            // sync tests makes 3.
            Assert.Equal(1, clsStandIn.FailedRequests(() => clsBlood.GetPatBloodCapacity("B0001", ref clsListPatBloodCapacity)));
        }
    }
}

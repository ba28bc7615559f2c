/*
 * Tests the data sync client. A dictionary query keeps the caller's two entries and sends the user
 * ID header. UpdateDictInfo throws CIHDWSException on a null list, but an empty list is sent and
 * retried.
 */
using EMRS.DataModel;
using NorbeLio.IHDDataSync;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDDataSyncTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDDataSyncTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetDictInfoSendsTheListAndBringsTheAnswerBack()
        {
            DictInfoList clsListDictInfo = new DictInfoList { new DictInfo(), new DictInfo() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDDataSync(clsStandIn.SignIn()).GetDictInfo("DEPT_DICT", ref clsListDictInfo));

            Assert.Equal(2, clsListDictInfo.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetDictInfo", "UserID"));
        }

        [Fact]
        public void UpdateDictInfoRefusesNoRowsAndTriesAFailingServerAsOftenAsConfigured()
        {
            CIHDDataSync clsDataSync = new CIHDDataSync(clsStandIn.SignIn());

            Assert.Throws<CIHDWSException>(() => clsDataSync.UpdateDictInfo("DEPT_DICT", null));
            // Three requests match the ConnectCount of 3, with AgainConnect true, in the host
            // configuration that CIHDConfigSettingsTests reads.
            Assert.Equal(3, clsStandIn.FailedRequests(() => clsDataSync.UpdateDictInfo("DEPT_DICT", new DictInfoList())));
        }
    }
}

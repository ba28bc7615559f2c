/*
 * Tests CIHDOperation. GetPatOperInfo keeps the two-item answer and sends the user ID. GetPdfPath
 * builds a file name and reports through its return code whether that file exists. An empty
 * operation list clears the status list without making a request.
 */
using System.IO;
using EMRS.DataModel;
using NorbeLio.LANNEVELClinic;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDOperationTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDOperationTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetPatOperInfoSendsTheListAndBringsTheAnswerBack()
        {
            IHDPatOperationInfoList clsListPatOperInfo = new IHDPatOperationInfoList { new IHDPatOperationInfo(), new IHDPatOperationInfo() };

            Assert.Equal(0, new CIHDOperation(clsStandIn.SignIn()).GetPatOperInfo("P000001", 1, ref clsListPatOperInfo));

            Assert.Equal(2, clsListPatOperInfo.Count);
            Assert.Equal("0042", clsStandIn.LastHeader("GetPatOperInfo", "UserID"));
        }

        [Fact]
        public void GetPdfPathSucceedsOnlyWhenTheFileIsThere()
        {
            CIHDOperation clsOperation = new CIHDOperation(clsStandIn.SignIn());
            string strPdfPath = null;

            // With no such file the call returns 1 but still fills in the path, joining the
            // patient ID and the two numbers with underscores: P000001, 2 and 3 give
            // P000001_2_3.pdf.
            Assert.Equal(1, clsOperation.GetPdfPath("H01", "P000001", 2, 3, ref strPdfPath));
            Assert.Equal("P000001_2_3.pdf", strPdfPath);
            Assert.Equal("H01", clsStandIn.LastHeader("GetPdfPath", "HospitalID"));
            // An empty file at that path, relative to the working directory, turns the result to
            // 0, and the finally block deletes it even if the assert fails.
            File.WriteAllText(strPdfPath, "");
            try
            {
                Assert.Equal(0, clsOperation.GetPdfPath("H01", "P000001", 2, 3, ref strPdfPath));
            }
            finally
            {
                File.Delete(strPdfPath);
            }
            // An empty patient ID throws CIHDWSException.
            Assert.Throws<CIHDWSException>(() => clsOperation.GetPdfPath("H01", "", 2, 3, ref strPdfPath));
        }

        [Fact]
        public void NoOperationIDsClearTheStatusesWithoutACall()
        {
            IHDOperationResultStatusInfoList clsListStatus = new IHDOperationResultStatusInfoList { new IHDOperationResultStatusInfo() };
            int nCalls = clsStandIn.Lines("GetOperationResultStatusList").Length;

            // An empty ID list returns 1, empties the statuses and leaves the
            // GetOperationResultStatusList count unchanged.
            Assert.Equal(1, new CIHDOperation(clsStandIn.SignIn()).GetOperationResultStatusList(new IHDOperationOperIdInfoList(), ref clsListStatus));

            Assert.Empty(clsListStatus);
            Assert.Equal(nCalls, clsStandIn.Lines("GetOperationResultStatusList").Length);
        }
    }
}

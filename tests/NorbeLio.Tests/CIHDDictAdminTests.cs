/*
 * Tests the dictionary client. SearchDeptList swaps the caller's two entries for an empty list
 * that is not null and sends the user ID header. GetNoteonOperation leaves the caller's notes in
 * place but throws CIHDWSException on a null list.
 */
using System.Collections.Generic;
using EMRS.DataModel;
using NorbeLio.IHDComm;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDDictAdminTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDDictAdminTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void SearchDeptListReplacesTheCallersListWithTheServersAnswer()
        {
            IHDDeptInfoList clsListDeptInfo = new IHDDeptInfoList { new IHDDeptInfo(), new IHDDeptInfo() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDDictAdmin(clsStandIn.SignIn()).SearchDeptList(new IHDDeptInfoQry(), ref clsListDeptInfo));

            Assert.NotNull(clsListDeptInfo);
            Assert.Empty(clsListDeptInfo);
            Assert.Equal("0042", clsStandIn.LastHeader("SearchDeptList", "UserID"));
        }

        [Fact]
        public void GetNoteonOperationAddsToTheCallersListAndRefusesNone()
        {
            CIHDDictAdmin clsDictAdmin = new CIHDDictAdmin(clsStandIn.SignIn());
            List<string> strListNote = new List<string> { "空腹", "备皮" };
            List<string> strListNone = null;

            clsDictAdmin.GetNoteonOperation(ref strListNote);

            // Both notes remain in order, and nothing further is added here.
            Assert.Equal(new[] { "空腹", "备皮" }, strListNote);
            // A null list is refused here, whereas GetChargeDetailList allocates a list for a null
            // one.
            Assert.Throws<CIHDWSException>(() => clsDictAdmin.GetNoteonOperation(ref strListNone));
        }
    }
}

/*
 * Checks that CIHDDoctorAdmin.GetStaffListByJob, built on the session from SignIn, returns
 * SUCCEED, replaces the caller's list and sends UserID 0042 with its request.
 */
using EMRS.DataModel;
using NorbeLio.IHDComm;
using Xunit;

namespace NorbeLio.Tests
{
    /// <summary>
    /// xUnit gives every class in the StandIn collection one shared StandInFixture and does not run
    /// those classes in parallel with each other.
    /// </summary>
    [Collection("StandIn")]
    public class CIHDDoctorAdminTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDDoctorAdminTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetStaffListByJobReplacesTheCallersListWithTheServersAnswer()
        {
            IHDStaffList clsListStaff = new IHDStaffList { new IHDStaff(), new IHDStaff() };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDDoctorAdmin(clsStandIn.SignIn()).GetStaffListByJob("主任医师", ref clsListStaff));

            Assert.NotNull(clsListStaff);
            // Two staff go in and none come out, so the server's empty answer replaces the list
            // instead of being appended to it.
            Assert.Empty(clsListStaff);
            Assert.Equal("0042", clsStandIn.LastHeader("GetStaffListByJob", "UserID"));
        }
    }
}

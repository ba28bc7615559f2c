using System;
using NorbeLio.IHDComm;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDUserAdminTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDUserAdminTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        private int NextCall(CIHDUserSession clsUserSession)
        {
            int nInterval = 0;
            new CIHDSystemPolicy(clsUserSession).GetActTempInterval(ref nInterval);
            return Convert.ToInt32(clsStandIn.LastHeader("GetActTempInterval", "DealingNo"), 16);
        }

        [Fact]
        public void AListedUserSignsInAndTheSessionGoesIntoTheNextCallsHeaders()
        {
            CIHDUserSession clsUserSession = new CIHDUserSession();
            bool bValid = false;

            Assert.Equal(0, new CIHDUserAdmin(clsUserSession).IsUserValid("doctor", "secret", "", ref bValid));
            Assert.True(bValid);

            int nDealingNo = NextCall(clsUserSession);
            Assert.Equal("0042", clsStandIn.LastHeader("GetActTempInterval", "UserID"));
            Assert.Equal("PC0001", clsStandIn.LastHeader("GetActTempInterval", "ComputerID"));
            Assert.Equal("1000", clsStandIn.LastHeader("GetActTempInterval", "Passport"));
            Assert.Matches("^[0-9A-F]{5}$", clsStandIn.LastHeader("GetActTempInterval", "SessionNo"));
            // The dealing number grows by one per call on the same session; for example, if the
            // first call sent 1F (31), the second must send 20 (32).
            Assert.Equal(nDealingNo + 1, NextCall(clsUserSession));
        }

        [Fact]
        public void AWrongPasswordGivesNoSession()
        {
            CIHDUserSession clsUserSession = new CIHDUserSession();
            // Starts true so the assertion proves IsUserValid wrote false rather than leaving the
            // value untouched.
            bool bValid = true;

            new CIHDUserAdmin(clsUserSession).IsUserValid("doctor", "wrong", "", ref bValid);

            Assert.False(bValid);
            NextCall(clsUserSession);
            Assert.Equal("", clsStandIn.LastHeader("GetActTempInterval", "UserID"));
            Assert.Equal("", clsStandIn.LastHeader("GetActTempInterval", "SessionNo"));
        }

        [Fact]
        public void ChangePasswordRefusesBadLengthsAndSendsTheAcceptedOneUpperCased()
        {
            CIHDUserAdmin clsUserAdmin = new CIHDUserAdmin(new CIHDUserSession());
            bool bValid = false;

            // Empty and nine-character passwords are rejected with an exception, while the
            // six-character one is accepted.
            Assert.Throws<CIHDWSException>(() => clsUserAdmin.ChangePassword("NURSE", ""));
            Assert.Throws<CIHDWSException>(() => clsUserAdmin.ChangePassword("NURSE", "ninechars"));
            Assert.True(clsUserAdmin.ChangePassword("NURSE", "newpw1"));

            // The stand-in compares passwords exactly; sign-in upper-cases what it sends.
            new CIHDUserAdmin(new CIHDUserSession()).IsUserValid("nurse", "newpw1", "", ref bValid);
            Assert.True(bValid);
        }
    }
}

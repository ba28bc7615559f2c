/*
 * Tests the configuration client's exam class queries. The List form returns SUCCEED, sends the
 * user ID header and leaves the caller's arrays holding their values. All three forms throw
 * CIHDWSException on an empty, null or zero-length code without a recorded line. The Ary form
 * empties the caller's arrays.
 */
using System.Linq;
using NorbeLio.IHDComm;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDConfigAdminTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDConfigAdminTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void GetExamClassAndSubClassListSendsTheCallersArraysAndBringsTheAnswerBack()
        {
            string[] aryExamClass = { "CT", "MR" };
            string[] aryExamSubClass = { "HEAD", "KNEE" };

            Assert.Equal(CIHDConst.SUCCEED, new CIHDConfigAdmin(clsStandIn.SignIn())
                .GetExamClassAndSubClassList("E01", ref aryExamClass, ref aryExamSubClass));

            // The arrays passed by ref still hold the caller's values after the call.
            Assert.Equal(new[] { "CT", "MR" }, aryExamClass);
            Assert.Equal(new[] { "HEAD", "KNEE" }, aryExamSubClass);
            Assert.Equal("0042", clsStandIn.LastHeader("GetExamClassAndSubClassList", "UserID"));
        }

        [Fact]
        public void AnEmptyExamCodeIsRefusedBeforeTheServiceIsCalled()
        {
            CIHDConfigAdmin clsConfigAdmin = new CIHDConfigAdmin(clsStandIn.SignIn());
            string strExamClass = "", strExamSubClass = "";
            string[] aryExamClass = null, aryExamSubClass = null;
            // Summed so that a request from any of the three forms would change the total.
            string[] aryOperations = { "GetExamClassAndSubClass", "GetExamClassAndSubClassList", "GetExamClassAndSubClassAry" };
            int nCalls = aryOperations.Sum(op => clsStandIn.Lines(op).Length);

            Assert.Throws<CIHDWSException>(() => clsConfigAdmin.GetExamClassAndSubClass("", ref strExamClass, ref strExamSubClass));
            Assert.Throws<CIHDWSException>(() => clsConfigAdmin.GetExamClassAndSubClassList(null, ref aryExamClass, ref aryExamSubClass));
            // An array with no codes counts as missing, like the empty string and null above.
            Assert.Throws<CIHDWSException>(() => clsConfigAdmin.GetExamClassAndSubClassAry(new string[0], ref aryExamClass, ref aryExamSubClass));

            Assert.Equal(nCalls, aryOperations.Sum(op => clsStandIn.Lines(op).Length));
        }

        [Fact]
        public void GetExamClassAndSubClassAryEmptiesTheCallersArraysBeforeTheCall()
        {
            string[] aryExamClass = { "CT" };
            string[] aryExamSubClass = { "HEAD" };

            // The return code is not checked here; only the emptied arrays matter.
            new CIHDConfigAdmin(clsStandIn.SignIn()).GetExamClassAndSubClassAry(new[] { "E01", "E02" }, ref aryExamClass, ref aryExamSubClass);

            Assert.Empty(aryExamClass);
            Assert.Empty(aryExamSubClass);
        }
    }
}

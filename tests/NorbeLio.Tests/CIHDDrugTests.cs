/*
 * Checks that CIHDDrug.IsPharmacologicalIncompatibility, on a signed-in session, sends a two-drug
 * list, reports no incompatibility and passes UserID 0042 with the call.
 */
using EMRS.DataModel;
using NorbeLio.IHDClinic;
using Xunit;

namespace NorbeLio.Tests
{
    [Collection("StandIn")]
    public class CIHDDrugTests
    {
        private readonly StandInFixture clsStandIn;

        public CIHDDrugTests(StandInFixture clsStandIn)
        {
            this.clsStandIn = clsStandIn;
        }

        [Fact]
        public void IsPharmacologicalIncompatibilitySendsTheDrugsAndBringsTheAnswerBack()
        {
            string strIncompatibilityDrugs = "青霉素";

            Assert.False(new CIHDDrug(clsStandIn.SignIn()).IsPharmacologicalIncompatibility(
                new IHDDrugDictList { new IHDDrugDict(), new IHDDrugDict() }, ref strIncompatibilityDrugs));

            // The ref string must hold the same text after the call as it did before it.
            Assert.Equal("青霉素", strIncompatibilityDrugs);
            Assert.Equal("0042", clsStandIn.LastHeader("IsPharmacologicalIncompatibility", "UserID"));
        }
    }
}

/*
 * Checks that empty and malformed registration codes are refused with different negative results
 * and leave the settings unregistered, and checks the shape of the product ID.
 */
using Xunit;

namespace dBidding.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void EmptyAndWrongCodesAreRefusedAndNothingIsSaved()
        {
            Assert.Equal(-1, new RegInfo("").ParseRegInfo());
            Assert.Equal(-2, new RegInfo("AAAAA-BBBBB-CCCCC-DDDDD-EEEEE-FFFFF").ParseRegInfo());
            Assert.Equal("Not Register", new AppSettings().RegInfo);
            Assert.False(RegInfo.bRegister);
        }

        [Fact]
        public void ProductIdEncodesEachIPEnabledAdapterAsSixGroupsOfEight()
        {
            // The pattern allows one or more blocks of six hyphen-joined groups, with nothing
            // between blocks.
            Assert.Matches("^([0-9A-Z]{8}(-[0-9A-Z]{8}){5})+$", new RegInfo().GetProductID());
        }
    }
}

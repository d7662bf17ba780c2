using ELLEDOR.Mobile.Data;
using FenviLio;
using Xunit;

namespace FenviLio.Tests
{
    // The rules the jobs rest on, through the app's own code.
    public class RulesTests
    {
        [Fact]
        public void TypesReadResponseValuesAndFallBackOnMissingOnes()
        {
            // Missing values fall back to false, zero, the given default or "".
            Assert.True(Types.GetBool("True"));
            Assert.False(Types.GetBool((object)null));
            Assert.Equal(12.5m, Types.GetDecimal("12.5"));
            Assert.Equal(3m, Types.GetDecimal(null, 3m));
            // Unparseable text gives the null sentinel instead of throwing.
            Assert.Equal(Nulls.DecimalNull, Types.SafeDecimal("n/a"));
            Assert.Equal(7.25m, Types.SafeDecimal("7.25"));
            Assert.Equal(Nulls.GuidNull, Types.SafeGuid("not a guid"));
            Assert.Equal("", Types.GetString(null));
        }

        [Theory]
        [InlineData("Ab1", false)]        // too short
        [InlineData("Abcdefg", false)]    // no digit
        [InlineData("abcdef1", false)]    // no capital
        [InlineData("Abc def1", false)]   // a space
        [InlineData("Abcdef1", true)]
        public void ChangePasswordPageRefusesPasswordsBreakingTheRules(string password, bool accepted)
        {
            // Only the password check is used here. A null return means the password passed.
            var page = new ChangePasswordPage(null, false);
            Assert.Equal(accepted, page.ValidatePasswordStrength(password) == null);
        }

        [Fact]
        public void ForwardGoesToNobodyAndKeepsThePriority()
        {
            var message = new ELLEDOR.Mobile.Objects.MobileEmployeeMessage
            {
                Subject = "Shift swap", SenderUserName = "manager2", SenderDisplayName = "Sam Diaz", Options = "ManagerMessage@@PRI"
            };
            var forward = message.GetForward("manager1");

            // A forward gets an "FW: " subject and no recipients, and it keeps the PRI option's
            // "!" priority.
            Assert.Equal(new[] { "FW: Shift swap", "", "!" }, new[] { forward.Subject, forward.RecipientString, forward.PriorityText });
        }
    }
}

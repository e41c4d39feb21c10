/*
 * Checks the security helpers: the DES encrypt and decrypt round trip, password rules for
 * difference and complexity, and the regular expressions for plate numbers and simple select
 * queries.
 */
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class SecurityTests
    {
        [Fact]
        public void DesRoundTrip()
        {
            const string text = "Пароль инспектора 52";

            var crypted = Encoder.DESEncrypt(text);

            // Encryption must change the text and decryption must restore it; neither call is
            // given a key.
            Assert.NotEqual(text, crypted);
            Assert.Equal(text, Encoder.DESDecrypt(crypted));
        }

        [Fact]
        public void NewPasswordMustDifferEnough()
        {
            // Two passwords differing in one character fail with the six-character message. A
            // wholly different one passes and leaves the message null.
            Assert.False(PasswordHelper.CheckDifference("Passw0rd1", "Passw0rd2", out string message));
            Assert.Equal("Новый пароль должен отличаться от старого не менее чем на 6 символов", message);
            Assert.True(PasswordHelper.CheckDifference("Passw0rd", "Kx7#mQzt", out message));
            Assert.Null(message);
            // This passes even though the old password is a prefix of the new one; the new one
            // adds six characters.
            Assert.True(PasswordHelper.CheckDifference("Pas", "Pas123456", out message));
        }

        /// <summary>
        /// Eight characters with capital and small letters plus a digit or a symbol pass. Seven
        /// characters fail, and so does a password with no capital letter.
        /// </summary>
        [Theory]
        [InlineData("Passw0rd", true)]
        [InlineData("Password!", true)]
        [InlineData("password1", false)]
        [InlineData("Passw0r", false)]
        public void NewPasswordMustBeComplicated(string password, bool complicated)
        {
            Assert.Equal(complicated, PasswordHelper.CheckComplicated("old", password, out string message));
            // A null message goes with success, and a set message with failure.
            Assert.Equal(complicated, message == null);
        }

        [Fact]
        public void RegexesSplitPlateAndQuery()
        {
            // Surrounding spaces are allowed. The Number, Serie and Code groups take the four
            // digits, the two letters and the trailing digits.
            var plate = RegexHelper.GrzRegex.Match(" 1234 АВ 152 ");
            Assert.Equal("1234", plate.Groups["Number"].Value);
            Assert.Equal("АВ", plate.Groups["Serie"].Value);
            Assert.Equal("152", plate.Groups["Code"].Value);
            // A Latin-letter series with a two-digit trailing code doesn't match.
            Assert.DoesNotMatch(RegexHelper.GrzRegex, "1234 AB 52");

            var select = RegexHelper.SelectFromRegex.Match("select id, name from cars where id = 5");
            // The input group keeps the space before the from keyword, and body starts at where.
            Assert.Equal("id, name ", select.Groups["input"].Value);
            Assert.Equal("cars", select.Groups["table"].Value);
            Assert.Equal("where id = 5", select.Groups["body"].Value);

            // A clause is split into condition keyword, variable, operator and value, and the
            // parentheses stay in the value.
            var condition = RegexHelper.SplitVariableConditionValueRegex.Match("where id in (5)");
            Assert.Equal("where", condition.Groups["condition"].Value);
            Assert.Equal("id", condition.Groups["variable"].Value);
            Assert.Equal("in", condition.Groups["operator"].Value);
            Assert.Equal("(5)", condition.Groups["value"].Value);
        }
    }
}

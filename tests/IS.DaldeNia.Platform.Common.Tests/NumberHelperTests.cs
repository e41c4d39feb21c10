/*
 * Checks how NumberHelper writes amounts in Russian words, chooses ruble and kopeck word forms,
 * and rounds money. InWords passes GetCurrencyText output through StringParser.RemoveSpaces, so
 * expected phrases don't depend on that output's spacing.
 */
using IS.DaldeNia.Platform.Common.Parsers;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class NumberHelperTests
    {
        private static string InWords(int sum)
        {
            return StringParser.RemoveSpaces(NumberHelper.GetCurrencyText(sum));
        }

        [Fact]
        public void SumIsWrittenInWords()
        {
            Assert.Equal("две тысячи восемьсот пятьдесят один", InWords(2851));
            // The word form follows the last digit, so 2851 ends in 1 and takes the singular. With
            // true as the second argument the kopeck word is chosen, and 40 takes its plural.
            Assert.Equal("рубль", NumberHelper.GetStringCurrencyRubles(2851));
            Assert.Equal("копеек", NumberHelper.GetStringCurrencyRubles(40, true));
        }

        [Fact]
        public void RoundIsToKopecksAwayFromZero()
        {
            // Rounds to two places with midpoints away from zero: 1.005 becomes 1.01 and -1.005
            // becomes -1.01. Null counts as zero.
            Assert.Equal(1.01m, NumberHelper.Round(1.005m));
            Assert.Equal(-1.01m, NumberHelper.Round(-1.005m));
            Assert.Equal(0m, NumberHelper.Round(null));
        }

        [Theory]
        [InlineData(1, "рубль", "копейка")]
        [InlineData(2, "рубля", "копейки")]
        [InlineData(5, "рублей", "копеек")]
        [InlineData(11, "рублей", "копеек")]
        [InlineData(21, "рубль", "копейка")]
        [InlineData(112, "рублей", "копеек")]
        public void CurrencyWordAgreesWithNumber(int sum, string rubles, string kopecks)
        {
            Assert.Equal(rubles, NumberHelper.GetStringCurrencyRubles(sum));
            Assert.Equal(kopecks, NumberHelper.GetStringCurrencyRubles(sum, true));
        }

        /// <summary>
        /// Thousands take the feminine forms of one and two, while a trailing unit stays masculine.
        /// Each group word agrees with its own count: fifteen and twenty thousand take the plural,
        /// and two billion takes the second form.
        /// </summary>
        [Theory]
        [InlineData(0, "ноль")]
        [InlineData(1001, "одна тысяча один")]
        [InlineData(2002, "две тысячи два")]
        [InlineData(15000, "пятнадцать тысяч")]
        [InlineData(20000, "двадцать тысяч")]
        [InlineData(5000000, "пять миллионов")]
        [InlineData(2113000000, "два миллиарда сто тринадцать миллионов")]
        public void NumberIsWrittenWithGenderAndPlural(int sum, string words)
        {
            Assert.Equal(words, InWords(sum));
        }
    }
}

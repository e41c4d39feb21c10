/*
 * Pins the expected results of the static StringParser helpers with xUnit facts and one theory.
 * The groups are: cleaning separators, spaces and file-name characters; pulling letters or digits
 * out of mixed text; deciding whether an aggregate number is a real value; cutting strings from
 * the ends or the middle; zero padding; and splitting into a fixed number of words. Every test
 * works on literals alone, so nothing is shared between them.
 */
using System;
using IS.DaldeNia.Platform.Common.Parsers;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class StringParserTests
    {
        [Fact]
        public void StringIsCleanedUp()
        {
            // With true, the leading, doubled and trailing commas and spaces are removed and a
            // single comma with one space is left between the parts. With false, the inner double
            // space stays.
            Assert.Equal("Москва, Ленина", StringParser.RemoveCommas(",Москва,,Ленина, ", true));
            Assert.Equal("a  b", StringParser.RemoveCommas("a  b", false));
            Assert.Equal("a b", StringParser.RemoveSpaces("  a   b "));
            // A string made only of separators and spaces collapses to empty, but a comma after
            // real text is kept.
            Assert.Equal("", StringParser.RemoveSeparatorsIfEmpty(" ,;. "));
            Assert.Equal("a,", StringParser.RemoveSeparatorsIfEmpty("a,"));
            // Each of the nine characters between the letters is removed.
            Assert.Equal("abcdefghij", StringParser.DeleteInvalidSymbolsForTheFileName("a\\b/c:d*e?f\"g<h>i|j"));
            Assert.Null(StringParser.DeleteInvalidSymbolsForTheFileName(null));
        }

        [Fact]
        public void LettersAndNumbersAreExtracted()
        {
            // Only АВ is expected, so the later CD run is not part of the result.
            Assert.Equal("АВ", StringParser.GetLetter("12АВ34CD"));
            Assert.Equal("", StringParser.GetLetter("1234"));
            // Only the leading digit run 12 counts, unlike GetNumbers, which joins every digit
            // into 1234.
            Assert.Equal("12", StringParser.GetRoundNumbers("12АВ34"));
            Assert.Equal("", StringParser.GetRoundNumbers("АВ"));
            Assert.Equal("1234", StringParser.GetNumbers("12АВ34"));
            Assert.True(StringParser.HasNumber("АВ1"));
            Assert.False(StringParser.HasNumber("АВ"));
            Assert.True(StringParser.HasLatinSymbol("АВ1C"));
            Assert.False(StringParser.HasLatinSymbol("АВС"));
        }

        /// <summary>
        /// Placeholder entries such as б/н or отс. and the empty string are not valid numbers,
        /// while a real code is.
        /// </summary>
        [Theory]
        [InlineData(" б/н ", false)]
        [InlineData("отс.", false)]
        [InlineData("не учитывается", false)]
        [InlineData("", false)]
        [InlineData("XTA21099", true)]
        public void AggregateNumberIsValidUnlessItMeansNone(string number, bool valid)
        {
            Assert.Equal(valid, StringParser.IsAggregateNumber(number));
        }

        [Fact]
        public void StringIsCutFromEndsAndMiddle()
        {
            Assert.Equal("cba", StringParser.Reverse("abc"));
            Assert.Equal("EF", StringParser.TakeLast("ABCDEF", 2));
            // The input is longer than 8, so the first 2 and last 3 characters are kept around an
            // ellipsis. An input of exactly 8 is returned unchanged.
            Assert.Equal("12...890", StringParser.CatMiddleString("1234567890", 8, 2, 3));
            Assert.Equal("12345678", StringParser.CatMiddleString("12345678", 8, 2, 3));
        }

        [Fact]
        public void PaddingZerosFollowCount()
        {
            Assert.Equal("00000012", StringParser.GetWithPaddingZeros("12", 8));
            // Whitespace-only input gives an empty string instead of zeros.
            Assert.Equal(string.Empty, StringParser.GetWithPaddingZeros(" ", 8));
        }

        [Fact]
        public void SplitByWhitespaceKeepsCountParts()
        {
            // Leading and repeated whitespace are skipped, and words past the count are dropped.
            // Missing words are filled with null, so the array length always equals the count.
            Assert.Equal(new[] { "Иванов", "Иван" }, StringParser.SplitByWhitespaceAndDiscardRest(" Иванов  Иван Иванович", 2));
            Assert.Equal(new[] { "Иванов", null, null }, StringParser.SplitByWhitespaceAndDiscardRest("Иванов", 3));
            Assert.Equal(new string[] { null }, StringParser.SplitByWhitespaceAndDiscardRest(null, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => StringParser.SplitByWhitespaceAndDiscardRest("a", -1));
        }
    }
}

/*
 * Pins the expected behaviour of the StringExtensions helpers with xUnit facts, one group per
 * concern: cutting and replacing text, formatting database version strings with a trailing letter,
 * turning that letter back into a number, joining nullable lists, splitting into fixed-size parts,
 * and telling Cyrillic from Latin letters. Each fact only calls static or extension methods on
 * literals, so the facts share no state and can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void StringsAreCutAndReplaced()
        {
            Assert.Equal("ab", "abc".Left(2));
            Assert.Equal("ab", "ab".Left(5));
            Assert.Null(((string)null).Left(2));
            // The lower-case source still matches the upper-case pattern, so the match ignores
            // case, and the whole source is replaced by the given text.
            Assert.Equal("Х777ХХ", "х777хх xx".ReplaceFirst("Х777ХХ XX", "Х777ХХ"));
            Assert.Equal("абв", "абв".ReplaceFirst("г", "д"));
            Assert.Equal("А123ВС", StringExtensions.TranslitToCyrillic("a123bc"));
            Assert.False(StringExtensions.TranslitToCyrillic("a123bc").HasLatinSymbol());
        }

        [Fact]
        public void DbVersionIsFormattedWithLetter()
        {
            // The fourth part 5 becomes the fifth letter E, appended to the first three parts.
            Assert.Equal("1.2.3E", StringExtensions.FormatDbVersionString("1.2.3.5"));
            Assert.Equal("Версия не определена!", StringExtensions.FormatDbVersionString("abc"));
            Assert.Equal("Версия не определена!", StringExtensions.FormatDbVersionString(null));
            // 123 has no fourth digit and is shown with a dash, while 1230 and 12399 drop
            // everything after the first three digits.
            Assert.Equal("1.2.3-", StringExtensions.FormatDbVersion(123));
            Assert.Equal("1.2.3", StringExtensions.FormatDbVersion(1230));
            Assert.Equal("1.2.3", StringExtensions.FormatDbVersion(12399));
            Assert.Null(StringExtensions.FormatDbVersion(null));
        }

        [Fact]
        public void VersionLetterIsTurnedIntoNumber()
        {
            // This is the reverse of the letter suffix: E maps back to 5, and a missing letter
            // gives 0. Fewer than three digits throws.
            Assert.Equal(1235, StringExtensions.VersionLetterToInt("123E"));
            Assert.Equal(1230, StringExtensions.VersionLetterToInt("123"));
            Assert.Throws<ApplicationException>(() => StringExtensions.VersionLetterToInt("12"));
        }

        [Fact]
        public void ListIsJoinedWithDivider()
        {
            var values = new List<int?> { 1, null, 2, 3 };
            // Null items are skipped, and the default divider is a comma with no brackets.
            Assert.Equal("1,2,3", StringExtensions.TransformListToString(values));
            Assert.Equal("(1, 2, 3)", StringExtensions.TransformListToString(values, "(", ")", ", "));
            // A list holding only nulls still gets its prefix and suffix.
            Assert.Equal("()", StringExtensions.TransformListToString(new List<int?> { null }, "(", ")"));
        }

        [Fact]
        public void StringIsSplitInParts()
        {
            Assert.Equal(new[] { "ab", "cd", "e" }, "abcde".SplitInParts(2));
            // ToList forces enumeration, so an error raised only when the parts are read still
            // lands inside the Throws delegate.
            Assert.Throws<ArgumentNullException>(() => ((string)null).SplitInParts(2).ToList());
            Assert.Throws<ArgumentException>(() => "abc".SplitInParts(0).ToList());
        }

        [Fact]
        public void AlphabetsAreTold()
        {
            // The first letter is Cyrillic А, so the string mixes both alphabets.
            Assert.True("АBC".isCyrillicAndLatin());
            Assert.False("ABC".isCyrillicAndLatin());
            // Digits are ignored. Б at index 3 is the first letter whose alphabet differs from the
            // Latin A, and strings with no such letter give -1.
            Assert.Equal(3, "A12Б".FindFirstDifferentAlphabetSymbol());
            Assert.Equal(2, "АБC".FindFirstDifferentAlphabetSymbol());
            Assert.Equal(-1, "АБВ".FindFirstDifferentAlphabetSymbol());
            Assert.Equal(-1, "123".FindFirstDifferentAlphabetSymbol());
            // Digits and spaces do not break the case checks; only letters are tested.
            Assert.True("АБВ 1".IsUpper());
            Assert.False("Абв".IsUpper());
            Assert.True("абв 1".IsLower());
            Assert.False("абВ".IsLower());
            Assert.True("АВC".HasLatinSymbol());
            Assert.False("АВС".HasLatinSymbol());
        }
    }
}

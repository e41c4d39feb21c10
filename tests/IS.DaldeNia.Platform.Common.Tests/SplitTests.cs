/*
 * Checks StringParser's splitters that work on character counts. They break text at spaces into a
 * set number of lines with given length limits and differ in what happens to text that doesn't
 * fit.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Common.Parsers;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class SplitTests
    {
        private const string Text = "Свидетельство о регистрации транспортного средства";

        [Fact]
        public void TextIsSplitIntoLinesOfGivenLength()
        {
            // The first argument is the line count and the rest are per-line limits. A limit of 15
            // fits only the first word and 30 fits the next two. The last word is left out of the
            // result.
            Assert.Equal(new[] { "Свидетельство", "о регистрации транспортного" }, StringParser.GetSplit(2, Text, 15, 30));
        }

        [Fact]
        public void SplitWithRestKeepsWordsThatDidNotFit()
        {
            // A comma gains a following space, and the newline acts as a break. Words beyond the
            // 30- and 4-character lines go to rest in order.
            var lines = StringParser.GetSplitWithRest(2, "Иванов,Иван\nул. Мира 5", out List<string> rest, 30, 4);

            Assert.Equal(new[] { "Иванов, Иван", "ул." }, lines);
            Assert.Equal(new[] { "Мира", "5" }, rest);
        }

        [Fact]
        public void SplitWithRestOfBlankTextOrWrongLengths()
        {
            // Blank text gives one empty string per line and an empty rest.
            Assert.Equal(new[] { "", "" }, StringParser.GetSplitWithRest(2, " ", out List<string> rest, 5, 5));
            Assert.Empty(rest);
            // Giving one length for two lines throws a plain Exception.
            Assert.Throws<Exception>(() => StringParser.GetSplitWithRest(2, Text, out rest, 5));
        }

        [Fact]
        public void ProportionalSplitPutsTheRestIntoLastPart()
        {
            // The numbers act as proportions 1:2, so roughly a third of the text goes first and
            // the last part takes everything left.
            Assert.Equal(new[] { "Свидетельство о", "регистрации транспортного средства" }, StringParser.GetProportionalSplit(2, Text, 1, 2));
            // Empty text gives one empty string per part.
            Assert.Equal(new[] { "", "" }, StringParser.GetProportionalSplit(2, "", 1, 2));
        }

        [Fact]
        public void SplitWithDifferentSizeWidensLaterLinesUntilTextFits()
        {
            // The first line is limited to 15 characters with a step of 1. The last line still
            // holds both remaining words, 22 characters, so later lines widen until the text fits.
            Assert.Equal(new[] { "Свидетельство", "о регистрации", "транспортного средства" },
                StringParser.GetSplitWithDifferentSize(3, Text, 15, 1));
        }
    }
}

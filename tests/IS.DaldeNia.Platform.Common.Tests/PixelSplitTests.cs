/*
 * Checks the GetSplit overload that breaks a paragraph into lines by measured pixel width, here
 * two lines of 200 pixels each. Its fitText result shows whether the text had to be cropped. Split
 * wraps the call, which fills a caller-owned list of StringBuilder lines and takes the font by
 * ref.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using IS.DaldeNia.Platform.Common.Parsers;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class PixelSplitTests
    {
        private const string Paragraph = "Свидетельство о регистрации выдано";

        private static List<string> Split(string paragraph, out bool fitText, float fontSize = 10)
        {
            var lines = new List<StringBuilder>();
            var font = new Font(FontFamily.GenericSansSerif, fontSize);
            // The font is passed by ref, so the helper can change which font the caller ends up
            // holding.
            StringParser.GetSplit(out fitText, paragraph, new[] { 200, 200 }, ref lines, ref font);
            return lines.Select(x => x.ToString()).ToList();
        }

        [Fact]
        public void ParagraphIsSplitIntoPaddedLines()
        {
            var lines = Split(Paragraph, out bool fitText);

            // fitText is false when the paragraph fits without cropping.
            Assert.False(fitText);
            Assert.Equal(2, lines.Count);
            // Every line ends with a space, so each is trimmed before rejoining. The joined text
            // shows that no word is lost or reordered.
            Assert.All(lines, x => Assert.EndsWith(" ", x));
            Assert.Equal(Paragraph, string.Join(" ", lines.Select(x => x.Trim())));
            // Шрифт уже не больше минимального (8): разбивается этим шрифтом
            Assert.Equal(Paragraph, string.Join(" ", Split(Paragraph, out fitText, 8).Select(x => x.Trim())).Trim());
        }

        [Fact]
        public void TooLongParagraphIsCropped()
        {
            // Six copies of the paragraph are far more than two 200-pixel lines can hold.
            var paragraph = string.Join(" ", Enumerable.Repeat(Paragraph, 6));

            var lines = Split(paragraph, out bool fitText);

            // Overflow sets fitText to true and still yields exactly two lines, with an ellipsis
            // at the end.
            Assert.True(fitText);
            Assert.Equal(2, lines.Count);
            var text = string.Join(" ", lines.Select(x => x.Trim()));
            Assert.EndsWith("...", text);
            // Apart from the last word, which carries the ellipsis, the kept text is a prefix of
            // the input.
            Assert.StartsWith(text.Substring(0, text.LastIndexOf(' ')), paragraph);
        }
    }
}

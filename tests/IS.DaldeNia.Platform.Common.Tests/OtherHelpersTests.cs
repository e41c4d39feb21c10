/*
 * Checks small helpers. ExceptionHelper joins nested exception messages and names the calling
 * method, and NowgorodSwitcher looks up rayon data by inspectorate code. The remaining formatters
 * cover XML, colours and paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class OtherHelpersTests
    {
        [Fact]
        public void NestedMessagesAreJoined()
        {
            var error = new ApplicationException("Ошибка", new InvalidOperationException("Причина", new Exception("Корень")));

            // Messages are joined with Environment.NewLine from the outer exception down to the
            // innermost.
            Assert.Equal("Ошибка" + Environment.NewLine + "Причина" + Environment.NewLine + "Корень", ExceptionHelper.GetFullMessage(error));
            // An exception that was never thrown has no stack trace. Nothing is appended, so the
            // text equals the plain full message.
            Assert.Equal(ExceptionHelper.GetFullMessage(error), ExceptionHelper.GetFullMessageWithStackTrace(error));
            // GetInnerException follows InnerException to the end of the chain.
            Assert.Equal("Корень", ExceptionHelper.GetInnerException(error).Message);
        }

        [Fact]
        public void StackTracesFollowThrownMessages()
        {
            try
            {
                throw new ApplicationException("Ошибка", new Exception("Корень"));
            }
            catch (Exception e)
            {
                var text = ExceptionHelper.GetFullMessageWithStackTrace(e);
                // Once the exception is thrown, the joined messages are followed by a line
                // starting 'StackTrace: ', and the trace names this test method.
                Assert.StartsWith("Ошибка" + Environment.NewLine + "Корень" + Environment.NewLine + "StackTrace: ", text);
                Assert.Contains(nameof(StackTracesFollowThrownMessages), text);
            }
        }

        [Fact]
        public void CurrentMethodIsNamed()
        {
            // The name is taken from the method that calls the helper, and the first form wraps it
            // in a fixed 'error in method' phrase.
            Assert.Equal("Ошибка в методе CurrentMethodIsNamed", ExceptionHelper.GetCurrentMethodName());
            Assert.Equal("CurrentMethodIsNamed", ExceptionHelper.GetCurrentMethodOnlyName());
        }

        [Fact]
        public void RayonIsFoundByInspectorateCode()
        {
            // Code 2 maps to rayon number 1, export code 5201 and a rayon name.
            Assert.Equal(1, NowgorodSwitcher.GetRayonNumberByInspectorateCode(2));
            Assert.Equal(5201, NowgorodSwitcher.GetRayonExportCodeByInspectorateCode(2));
            Assert.Equal("Ардатовский", NowgorodSwitcher.GetRayonNameByInspectorateCode(2));
            // A null code gives 0 or an empty name. A code missing from the table throws
            // KeyNotFoundException.
            Assert.Equal(0, NowgorodSwitcher.GetRayonNumberByInspectorateCode(null));
            Assert.Equal(0, NowgorodSwitcher.GetRayonExportCodeByInspectorateCode(null));
            Assert.Equal("", NowgorodSwitcher.GetRayonNameByInspectorateCode(null));
            Assert.Throws<KeyNotFoundException>(() => NowgorodSwitcher.GetRayonNameByInspectorateCode(99));
        }

        [Fact]
        public void SmallFormatters()
        {
            // By default, items become Item elements under a Data root, with &, < and > escaped.
            // The second overload names the root, and an empty array gives an empty root.
            Assert.Equal("<Data><Item>1</Item><Item>Рога &amp; &lt;копыта&gt;</Item></Data>", XmlHelper.BuildXmlString(new[] { "1", "Рога & <копыта>" }));
            Assert.Equal("<Root></Root>", XmlHelper.BuildXmlString("Root", new string[0]));
            // Each colour component becomes two upper-case hex digits, so 16 gives 10 and 2 gives
            // 02.
            Assert.Equal("#FF1002", ColorHelper.ColorHexConverter(Color.FromArgb(255, 16, 2)));
            // The path is built with Path, so the trailing separator matches the running system.
            // Null gives an empty string.
            Assert.Equal(Path.Combine("data", "forms"), PathHelper.RemoveTrailingPathDelimeter(Path.Combine("data", "forms") + Path.DirectorySeparatorChar));
            Assert.Equal("", PathHelper.RemoveTrailingPathDelimeter(null));
        }
    }
}

/*
 * Checks through reflection that the launcher's private static QuoteArgument wraps an argument in
 * double quotes and escapes what is inside, so Windows command-line parsing reads it back as the
 * same single argument.
 */
using System.Reflection;
using NUnit.Framework;

namespace Program.Tests.Launcher
{
    [TestFixture]
    public class LauncherTests
    {
        // the launcher's own QuoteArgument, as RunAsProcess calls it for each argument
        static string Quote(string arg)
        {
            var starter = Assembly.Load("SylaTiaConnectLauncher").GetType("SylaTiaConnectLauncher.Starter", true);
            var quote = starter.GetMethod("QuoteArgument", BindingFlags.NonPublic | BindingFlags.Static);
            return (string)quote.Invoke(null, new object[] { arg });
        }

        /// <summary>
        /// Backslashes double only when a quote follows, the closing one included: C:\dir\ ends in
        /// two backslashes, a\\"b gets four plus the escaped quote, and a\b keeps its single
        /// backslash.
        /// </summary>
        [TestCase("two words", "\"two words\"")]
        [TestCase("say \"hi\"", "\"say \\\"hi\\\"\"")]
        [TestCase(@"C:\dir\", "\"C:\\dir\\\\\"")]
        [TestCase(@"a\\""b", "\"a\\\\\\\\\\\"b\"")]
        [TestCase(@"a\b", "\"a\\b\"")]
        public void QuoteArgument_EscapesAsWindowsArgvParsingExpects(string arg, string expected)
        {
            Assert.AreEqual(expected, Quote(arg));
        }
    }
}

/*
 * Runs the Now program's entry point in-process with console output captured, checking that a lone
 * /? prints help, /? with other words is echoed after the time-stamp, and no arguments prints the
 * stamp alone.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Now.Tests {
    public class ProgramTests {
        /// <summary>
        /// Matches a leading CRLF, two words, a two-digit day, hh:mm:ss and a four-digit year.
        /// </summary>
        const string Stamp = @"^\r\n\S+ \S+ \d{2} \d{2}:\d{2}:\d{2} \d{4}";

        static string Run(params string[] args) {
            var output = new StringWriter();
            Console.SetOut(output);
            // The args array is wrapped so it arrives as the entry point's single string[]
            // parameter.
            Assembly.Load("Now").EntryPoint.Invoke(null, new object[] { args });
            return output.ToString();
        }

        [Fact]
        public void SoleHelpSwitchPrintsHelp() {
            var help = Run("/?");
            Assert.StartsWith("-----", help);
            Assert.Contains("Usage : NOW [message to be printed with time-stamp]", help);
        }

        [Fact]
        public void WordsAreEchoedAfterTheTimeStamp() {
            Assert.Matches(Stamp + @" -- /\? hello world \r?$", Run("/?", "hello", "world"));
        }

        [Fact]
        public void BareCallPrintsTheTimeStampAlone() {
            Assert.Matches(Stamp + @" \r?$", Run());
        }
    }
}

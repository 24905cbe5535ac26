/*
 * xUnit tests for the PrivacyGuard pieces the example uses. They cover the file-name exemption and
 * the shape of the registered file-type list, and the exact match each expression makes in
 * upper-cased text, with no match in lower-cased text. They also cover edge cases of the file-name
 * and location patterns, and how SummaryStatistics counts, names, resets and handles threads. The
 * last test takes the class's private static mutex by reflection and holds it on another thread to
 * show that increments and snapshots still finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Office.PrivacyGuard.Tests
{
    public class PrivacyGuardTests
    {
        // P1: a file name found in upper-cased text is ignored when its extension is registered.
        [Theory]
        [InlineData("Saved to C:\\Users\\Bob\\budget.xlsx", "XLSX", true)]
        [InlineData("see notes.qqq for details", "QQQ", false)]
        public void FileNameWithRegisteredExtensionIsIgnored(string text, string extension, bool ignored)
        {
            // For "NOTES.QQQ FOR DETAILS" the match ends with the space after QQQ; TrimEnd drops
            // it so the EndsWith check sees the extension last.
            string fileName = RegularExpressions.FilenameOrExtensionExpression.Match(text.ToUpperInvariant()).Value.TrimEnd();

            Assert.EndsWith("." + extension, fileName);
            // The lookup is ordinal, as in the example's IsRegisteredFileType, so the extension is
            // given in upper case.
            Assert.Equal(ignored, RegisteredFileTypes.FileTypes.Contains(extension, StringComparer.Ordinal));
        }

        [Fact]
        public void FileTypesAreUpperCaseWithoutDotWithinTheExpressionsLength()
        {
            // Upper case with no dot matches how the example compares: it takes the extension
            // after the last dot of upper-cased text and compares it ordinally.
            Assert.All(RegisteredFileTypes.FileTypes, type =>
            {
                Assert.Equal(type.ToUpperInvariant(), type);
                Assert.DoesNotContain(".", type);
                Assert.InRange(type.Length, 3, 23);
            });
            // Concrete lower-case and dotted forms of a real type, which the rules above exclude.
            Assert.DoesNotContain("xlsx", RegisteredFileTypes.FileTypes);
            Assert.DoesNotContain(".XLSX", RegisteredFileTypes.FileTypes);
        }

        /// <summary>
        /// Each row holds the expression, mixed-case text, and the exact match expected after
        /// upper-casing. The file-name match keeps the space after the extension, and the URL match
        /// stops at the scheme.
        /// </summary>
        public static IEnumerable<object[]> Findings() => new[]
        {
            new object[] { RegularExpressions.EmailExpression, "write to bob.smith@contoso.com today", "BOB.SMITH@CONTOSO.COM" },
            new object[] { RegularExpressions.DirectoryExpression, "open C:\\Users\\Bob now", "C:\\USERS\\BOB" },
            new object[] { RegularExpressions.FormatExpression, "body <html> tail", "<HTML>" },
            new object[] { RegularExpressions.UrlExpression, "go to https://contoso.com", "HTTPS://" },
            new object[] { RegularExpressions.PidKeyExpression, "key abcde-12345-fghij-67890-klmno!", "ABCDE-12345-FGHIJ-67890-KLMNO" },
            new object[] { RegularExpressions.FilenameOrExtensionExpression, "see report.docx now", "REPORT.DOCX " },
            new object[] { RegularExpressions.CommonLocationNamesExpression, "my latitude is", "LATITUDE" },
            new object[] { RegularExpressions.InScopeIdExpression, "user 0123456789abcdef_liveid signed in", "0123456789ABCDEF_LIVEID" },
        };

        // P2: each expression finds its kind of private data in upper-cased text.
        [Theory]
        [MemberData(nameof(Findings))]
        public void ExpressionFindsPrivateDataInUpperCasedText(Regex expression, string text, string value)
        {
            Assert.Equal(value, expression.Match(text.ToUpperInvariant()).Value);
            // No expression matches the lower-cased text, which is why every caller upper-cases
            // first.
            Assert.DoesNotMatch(expression, text.ToLowerInvariant());
        }

        // An underscore after the at-word separates domain parts; a long name with no domain ends fast.
        [Fact]
        public void EmailExpressionSplitsUnderscoredDomainPartsOnce()
        {
            // The trailing ! is left out of the match.
            Assert.Equal("BOB_AT_MY_SERVER_CONTOSO_COM", RegularExpressions.EmailExpression.Match("BOB_AT_MY_SERVER_CONTOSO_COM!").Value);
            // The match runs on a worker task with a 10-second wait, so slow backtracking fails
            // the test instead of hanging it. Forty PART_ segments with no final domain must give
            // no match.
            Task<bool> match = Task.Run(() => RegularExpressions.EmailExpression.IsMatch("USER_AT_" + string.Concat(Enumerable.Repeat("PART_", 40)) + "END"));
            Assert.True(match.Wait(TimeSpan.FromSeconds(10)));
            Assert.False(match.Result);
        }

        /// <summary>
        /// The rows show that a one-letter name like "A.TXT" is not a file name. They also show
        /// that location words match only with their following punctuation: "COORD:" and "GEO-"
        /// match, while a bare "COORD" or "GEOGRAPHY" does not.
        /// </summary>
        [Theory]
        [InlineData("REPORT.DOCX", "REPORT.DOCX")]
        [InlineData("A.TXT", null)]
        [InlineData("THE COORD: 5", "COORD:")]
        [InlineData("GEO-FENCE", "GEO-")]
        [InlineData("GEOGRAPHY", null)]
        [InlineData("NEAR COORD", null)]
        public void ExpressionEdgeCasesBehaveAsDocumented(string text, string value)
        {
            // Any dot selects the file-name pattern and all other text the location pattern; the
            // rows are already upper case.
            Regex expression = text.Contains('.') ? RegularExpressions.FilenameOrExtensionExpression : RegularExpressions.CommonLocationNamesExpression;
            Match match = expression.Match(text);
            Assert.Equal(value, match.Success ? match.Value : null);
        }

        // P3: counters named with the prefix, snapshot with or without a reset.
        [Fact]
        public void SummaryStatisticsCountAndResetOnlyWhenAsked()
        {
            SummaryStatistics statistics = new SummaryStatistics(true);
            statistics.IncrementConcernsNotified();
            statistics.IncrementEventsIgnored();
            statistics.IncrementEventsInspected();
            statistics.IncrementEventsInspected();
            statistics.IncrementSemanticContextsInspected();

            var expected = new Dictionary<string, ulong>
            {
                ["PG_ConcernsNotified"] = 1, ["PG_EventsIgnored"] = 1, ["PG_EventsInspected"] = 2, ["PG_SemanticContextsInspected"] = 1,
            };
            // A snapshot taken with false leaves every count in place.
            Assert.Equal(expected, statistics.GetSummaryStatistics(false));
            statistics.IncrementEventsInspected();
            expected["PG_EventsInspected"] = 3;
            // A snapshot taken with true returns the counts from before the reset, here with
            // EventsInspected at 3, and then zeroes all four.
            Assert.Equal(expected, statistics.GetSummaryStatistics(true));
            Assert.All(statistics.GetSummaryStatistics(false), counter => Assert.Equal(0UL, counter.Value));
        }

        [Fact]
        public void SummaryStatisticsWithoutPrefixUsePlainNames()
        {
            var names = new SummaryStatistics(false).GetSummaryStatistics(false).Select(counter => counter.Key);
            // Without the prefix the names are plain and come in this order, which Assert.Equal on
            // sequences requires.
            Assert.Equal(new[] { "ConcernsNotified", "EventsIgnored", "EventsInspected", "SemanticContextsInspected" }, names);
        }

        [Fact]
        public void SummaryStatisticsCountIncrementsFromManyThreads()
        {
            SummaryStatistics statistics = new SummaryStatistics(false);
            // Eight threads doing 1000 increments each must total 8000, so no increment may be
            // lost to a race.
            Parallel.For(0, 8, new ParallelOptions { MaxDegreeOfParallelism = 8 }, _ =>
            {
                for (int i = 0; i < 1000; i++)
                {
                    statistics.IncrementEventsInspected();
                }
            });
            Assert.Equal(8000UL, statistics.GetSummaryStatistics(true).Single(counter => counter.Key == "EventsInspected").Value);
        }

        // Another thread holds the counters' mutex past the timeout: the count and the snapshot go on.
        [Fact]
        public void SummaryStatisticsCountWhileTheMutexIsHeldPastTheTimeout()
        {
            // Reads the static field by name, so a rename makes GetField return null; every
            // SummaryStatistics instance shares this one mutex.
            Mutex mutex = (Mutex)typeof(SummaryStatistics).GetField("m_statsMutex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            using ManualResetEventSlim held = new ManualResetEventSlim(), done = new ManualResetEventSlim();
            // A Mutex must be released by the thread that owns it, so the holder thread both takes
            // and releases it.
            Thread holder = new Thread(() => { mutex.WaitOne(); held.Set(); done.Wait(); mutex.ReleaseMutex(); });
            holder.Start();
            // Waits until the mutex is really held before counting, so the test does not race the
            // holder thread.
            held.Wait();
            try
            {
                SummaryStatistics statistics = new SummaryStatistics(false);
                statistics.IncrementEventsIgnored();
                // Both the increment and the snapshot must return while the mutex is held
                // elsewhere, and the count must still be 1.
                Assert.Equal(1UL, statistics.GetSummaryStatistics(true).Single(counter => counter.Key == "EventsIgnored").Value);
            }
            finally
            {
                // Releasing in finally lets the holder free the mutex and exit even when an
                // assertion fails, so later tests are not blocked.
                done.Set();
                holder.Join();
            }
        }
    }
}

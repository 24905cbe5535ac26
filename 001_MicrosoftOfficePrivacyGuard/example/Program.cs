/*
 * Reads each command-line argument either as an event's text or, when it has the NAME=VALUE form,
 * as a semantic context field whose value alone is inspected. Inspect upper-cases the text and
 * prints which TextCharacteristics flags hold. It then runs every pattern in Expressions over the
 * text and prints each match. A match counts as a concern unless it is a file name whose extension
 * RegisteredFileTypes lists. One SummaryStatistics instance is shared by all arguments, and its
 * counters are printed and reset once at the end.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.PrivacyGuard.Example
{
    /// <summary>
    /// Inspects each argument as one event's text, or a NAME=VALUE argument as a semantic context
    /// field, and prints what the PrivacyGuard building blocks find in it.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Patterns are scanned in this order, which sets only the order of the printed matches and
        /// not the concern count.
        /// </summary>
        private static readonly (string Name, Regex Expression)[] Expressions =
        {
            (nameof(RegularExpressions.EmailExpression), RegularExpressions.EmailExpression),
            (nameof(RegularExpressions.DirectoryExpression), RegularExpressions.DirectoryExpression),
            (nameof(RegularExpressions.FormatExpression), RegularExpressions.FormatExpression),
            (nameof(RegularExpressions.UrlExpression), RegularExpressions.UrlExpression),
            (nameof(RegularExpressions.PidKeyExpression), RegularExpressions.PidKeyExpression),
            (nameof(RegularExpressions.FilenameOrExtensionExpression), RegularExpressions.FilenameOrExtensionExpression),
            (nameof(RegularExpressions.CommonLocationNamesExpression), RegularExpressions.CommonLocationNamesExpression),
            (nameof(RegularExpressions.InScopeIdExpression), RegularExpressions.InScopeIdExpression),
        };

        /// <summary>
        /// The name must be word characters only, so "A B=C" is read as an event. The value runs
        /// from the first = to the end, newlines included because of Singleline, so "X=Y=Z" has the
        /// value "Y=Z".
        /// </summary>
        private static readonly Regex SemanticContextField = new("^(\\w+)=(.*)$", RegexOptions.Singleline);

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: TEXT... (each argument is one event's text; NAME=VALUE is a semantic context field)");
                // Exit code 2 marks a usage error and 0 a completed run.
                return 2;
            }

            // With the prefix, counter names come out as PG_EventsInspected and so on, as the
            // tests check.
            SummaryStatistics statistics = new SummaryStatistics(useFieldPrefix: true);
            foreach (string argument in args)
            {
                Match field = SemanticContextField.Match(argument);
                Console.WriteLine(field.Success ? $"semantic context {field.Groups[1].Value}: {field.Groups[2].Value}" : $"event: {argument}");
                // Only a field's value is inspected, so its name can never produce a match.
                Inspect(field.Success ? field.Groups[2].Value : argument, statistics);
                // Every argument adds to exactly one of the two inspected counters, whatever
                // Inspect found.
                if (field.Success)
                {
                    statistics.IncrementSemanticContextsInspected();
                }
                else
                {
                    statistics.IncrementEventsInspected();
                }
            }

            // Passing true zeroes the counters after the snapshot; the tests show the returned
            // values are the ones from before the reset.
            foreach (var counter in statistics.GetSummaryStatistics(resetCounters: true))
            {
                Console.WriteLine($"{counter.Key}={counter.Value}");
            }
            return 0;
        }

        private static void Inspect(string text, SummaryStatistics statistics)
        {
            // The expressions are upper case and ignore no case, so they run on upper-cased text.
            string upper = text.ToUpperInvariant();
            // These flags are only computed and printed; they do not decide which expressions run
            // below.
            TextCharacteristics characteristics = new TextCharacteristics
            {
                HasAtSymbol = upper.Contains('@'),
                HasBackslash = upper.Contains('\\'),
                HasForwardSlash = upper.Contains('/'),
                HasDot = upper.Contains('.'),
                HasUnderscore = upper.Contains('_'),
                HasDash = upper.Contains('-'),
                HasFormatChars = RegularExpressions.FormatExpression.IsMatch(upper),
                HasHttp = upper.Contains("HTTP://") || upper.Contains("HTTPS://"),
                HasFileURL = upper.Contains("FILE://"),
            };
            // Lists by name each property of TextCharacteristics that is true, for example
            // "HasAtSymbol HasDot" for an e-mail address. The cast requires every public property
            // to be bool.
            string set = string.Join(' ', typeof(TextCharacteristics).GetProperties().Where(flag => (bool)flag.GetValue(characteristics)).Select(flag => flag.Name));
            Console.WriteLine($"  characteristics: {(set.Length > 0 ? set : "none")}");

            int concerns = 0;
            foreach (var (name, expression) in Expressions)
            {
                foreach (Match match in expression.Matches(upper))
                {
                    // Only the file-name pattern has an exemption: a registered extension is still
                    // printed, but it is not counted as a concern and does not keep the event from
                    // being ignored.
                    bool ignored = expression == RegularExpressions.FilenameOrExtensionExpression && IsRegisteredFileType(match.Value);
                    Console.WriteLine($"  {name}: \"{match.Value}\"{(ignored ? " (ignored: registered file type)" : "")}");
                    if (!ignored)
                    {
                        concerns++;
                        statistics.IncrementConcernsNotified();
                    }
                }
            }
            // An argument with no counted match adds to EventsIgnored, whether it was an event or
            // a field.
            if (concerns == 0)
            {
                statistics.IncrementEventsIgnored();
            }
        }

        /// <summary>
        /// The extension is what follows the file name's last dot, up to the character that the
        /// expression's final [^.] may have taken with it.
        /// </summary>
        private static bool IsRegisteredFileType(string fileName)
        {
            // Takes the text after the last dot and keeps its leading letters, digits, _ and -.
            // For example, "REPORT.DOCX " gives "DOCX " and then "DOCX". With no dot, LastIndexOf
            // gives -1 and the whole name is used. The ordinal lookup works because the text was
            // upper-cased and the list is upper case.
            string extension = new string(fileName.Substring(fileName.LastIndexOf('.') + 1).TakeWhile(c => char.IsLetterOrDigit(c) || c == '_' || c == '-').ToArray());
            return RegisteredFileTypes.FileTypes.Contains(extension, StringComparer.Ordinal);
        }
    }
}

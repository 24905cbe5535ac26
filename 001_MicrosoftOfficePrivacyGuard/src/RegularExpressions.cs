/*
 * Compiled patterns for spotting emails, paths, URLs, markup headers, product keys, file names,
 * location words and account IDs. None sets IgnoreCase and every literal is uppercase, so only
 * uppercase text matches.
 */
using System.Text.RegularExpressions;

namespace Microsoft.Office.PrivacyGuard
{
    public static class RegularExpressions
    {
        /// <summary>
        /// Encoded separators count too, so "A.B%40HOST%2ECOM" matches.
        /// </summary>
        public static readonly Regex EmailExpression = new("([A-Z0-9_]|\\.|%2E){1,50}(@|_AT_|%40)([A-Z0-9]{1,50}(\\.|_|%2E))+(COM|ORG|GOV|EDU)", RegexOptions.Compiled | RegexOptions.Singleline);

        public static readonly Regex DirectoryExpression = new("([A-Z]:|\\\\)(\\\\\\\\{0,1}\\w+)+", RegexOptions.Compiled | RegexOptions.Singleline);

        public static readonly Regex FormatExpression = new("((<HTML>)|(\\{\\\\RTF)|(<\\?XML)|(MIME-VERSION)|(<ASP:))", RegexOptions.Compiled | RegexOptions.Singleline);

        public static readonly Regex UrlExpression = new("((FILE://)|(HTTPS{0,1}://))", RegexOptions.Compiled | RegexOptions.Singleline);

        public static readonly Regex PidKeyExpression = new("[A-Z0-9]{5}-[A-Z0-9]{5}-[A-Z0-9]{5}-[A-Z0-9]{5}-[A-Z0-9]{5}", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// The final [^.] must consume one more character, so "REPORT.DOCX" at the very end of the
        /// text does not match but "REPORT.DOCX " does.
        /// </summary>
        public static readonly Regex FilenameOrExtensionExpression = new("([A-Z0-9_]{2,50}\\.)+[A-Z0-9]{2,30}[^.]", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// COORD and GEO need a non-letter after them, and GEOID still matches through its own
        /// alternative.
        /// </summary>
        public static readonly Regex CommonLocationNamesExpression = new("LATITUDE|LONGITUDE|COORDINATES|COORD[^A-Z]|COORDINATE|LOCATION|GEOLOCATION|GEO[^A-Z]|GEOID", RegexOptions.Compiled | RegexOptions.Singleline);

        public static readonly Regex InScopeIdExpression = new("([A-Z0-9]{16}_(LIVEID|ORGID))|([A-Z0-9]{8}-[A-Z0-9]{4}-[A-Z0-9]{4}-[A-Z0-9]{4}-[A-Z0-9]{12}(_[A-Z0-9]:(LIVE.COM){0,1}:[A-Z0-9]{16}){0,1}_ADAL)", RegexOptions.Compiled | RegexOptions.Singleline);
    }
}

namespace Microsoft.Office.PrivacyGuard
{
    /// <summary>
    /// A value type: every flag starts false, and a copy taken from a property or a collection must
    /// be written back for a changed flag to stick. Each flag records only presence, not how many
    /// times the character or marker appears.
    /// </summary>
    public struct TextCharacteristics
    {
        /// <summary>
        /// The text has one or more '@' characters
        /// </summary>
        public bool HasAtSymbol { get; set; }

        /// <summary>
        /// The text has one or more '\' characters
        /// </summary>
        public bool HasBackslash { get; set; }

        /// <summary>
        /// The text has one or more '/' characters
        /// </summary>
        public bool HasForwardSlash { get; set; }

        /// <summary>
        /// The text has one or more '.' characters
        /// </summary>
        public bool HasDot { get; set; }

        /// <summary>
        /// The text contains one or more '_' characters
        /// </summary>
        public bool HasUnderscore { get; set; }

        /// <summary>
        /// The text contains one or more '-' characters
        /// </summary>
        public bool HasDash { get; set; }

        /// <summary>
        /// The text contains one or more RTF, XML, ASP, HTML or MIME characters
        /// </summary>
        public bool HasFormatChars { get; set; }

        /// <summary>
        /// The text contains one or more instances of "HTTP://" or "HTTPS://"
        /// </summary>
        public bool HasHttp { get; set; }
    
        /// <summary>
        /// The text contains one or more instances of "FILE://"
        /// </summary>
        public bool HasFileURL { get; set; }
    }
}

/*
 * Declares shared enums and small result classes for embedded device flows. Several enums pin
 * explicit numbers, and those numbers are the values stored or exchanged. Enums without explicit
 * numbers count from zero in declaration order, so inserting or reordering a member shifts every
 * later value.
 */
namespace BrareTra.RALNOTEC.Embedded
{
    public enum ActivityTypes
    {
        /// <summary>
        /// Unknown is -1 so it stays apart from All at zero and from the activity codes numbered 1
        /// and up.
        /// </summary>
        Unknown = -1,
        All = 0,
        Print = 1,
        Copy = 2,
        Scanning = 3,
        Fax = 4,
        BWPrinter = 5,
        SESSION_COPY = 6,
        SESSION_COPY_MONO = 7,
        SESSION_COPY_COLOUR = 8,
        SESSION_SCAN = 9,
        SESSION_SCAN_MONO = 10,
        SESSION_SCAN_COLOUR = 11,
        SESSION_FAX = 12,
        SESSION_FAX_MONO = 13,
        SESSION_FAX_COLOUR = 14,
    }
    public enum CopierAuthOption
    {
        None = 0,
        PIN = 1,
        CardReader = 2,
        CardReaderOrPin = 3,
        Network = 4,
    }
    public class EmbeddedAuthenticationResult
    {
        public bool Success { get; set; }
        public bool MustResetPassword { get; set; }
        public string Message { get; set; }
        public int ErrorCode { get; set; }
    }
    public class EmbeddedCopyJobStartResult
    {
        public bool Success { get; set; }
    }

    public class EmbeddedPromptResult
    {
        public bool Success { get; set; }
        public EmbeddedPrompt NextPrompt { get; set; }
        public bool PromptUpdated { get; set; }
    }

    public enum EmbeddedPromptType
    { 
        CustomField,
        Comment,
        Summary
    }

    public enum EmbeddedStartResult
    {
        StartPage,
        StartPageAndReleaseCode,
        ReleaseCode,
        RequestAuthentication,
        StartCopyJob,
        AskCopyOrSecure,
        ShowSecureJobs,
        StartOrLogout
    }

    /// <summary>
    /// The two flags are independent, so a caller can have colour balance without mono balance, or
    /// the reverse.
    /// </summary>
    public class HaveBalanceResult
    {
        public bool HaveColor { get; set; }
        public bool HaveNonColor { get; set; }
    }

    public enum KyoceraLogLevel
    {
        ErrorsOnly = 0,
        Simple = 1,
        Full = 2,
        /// <summary>
        /// NoLogging takes 3, above the three active levels; LexmarkLogLevel uses the same numbers
        /// with its own off member.
        /// </summary>
        NoLogging = 3,
    }
    public enum LexmarkLogLevel
    {
        ErrorsOnly = 0,
        Simple = 1,
        Full = 2,
        off = 3,
    }

    /// <summary>
    /// Unnumbered, so OldestJobsFirst is 0, NewestJobsFirst is 1 and BySubmission is 2.
    /// </summary>
    public enum ReleaseSortOption
    {
        OldestJobsFirst,
        NewestJobsFirst,
        BySubmission
    }

    public enum RestrictionActionType
    {
        Disallow,
        Allow
    }

    public enum RestrictionFunctionType
    {
        All,
        PrintBW,
        PrintColor,
        Print,
        CopyBW,
        CopyColor,
        Copy,
        Scan,
        Fax,
        AllColor,
        ScanBW,
        ScanColor,
        Email,
        PrintColorAny
    }

    public enum RicohEmbeddedLogLevel
    {
        /// <summary>
        /// Levels start at 2, not 0, so a cast from 0 or 1 yields a value with no named member.
        /// </summary>
        Errors = 2,
        Simple = 3,
        Full = 4,
    }
    public enum RicohEmbeddedProductType
    {
        Xlet = 0,
        Android = 1,
    }
}

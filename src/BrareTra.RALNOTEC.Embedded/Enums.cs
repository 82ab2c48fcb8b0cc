namespace BrareTra.RALNOTEC.Embedded
{
    public enum ActivityTypes
    {
        Unknown = -1,
        All = 0,
        Print = 1,
        Copy = 2,
        Scan = 3,
        Fax = 4,
    }
    public enum CopierAuthOption
    {
        None = 0,
        PIN = 1,
        CardReader = 2,
        CardReaderOrPin = 3,
        Network = 4,
    }
    public enum EmbeddedAuthenticationResult
    {
        Failed,
        ResetPassword,
        RegisterCard,
        AutoReleaseSecureJobs,
        Authenticated,
        InactiveUser,
    }
    public enum EmbeddedCopyJobStartResult
    {
        StartPrompts,
        NoBalance,
        UnlockCopier
    }

    public enum EmbeddedPromptResult
    {
        Logout,
        ChangePrompt,
        UnlockCopier
    }

    public enum EmbeddedPromptType
    { 
        CustomField,
        Comments,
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

    public enum HaveBalanceResult
    {
        Ok,
        NoBW,
        NoColor,
        None
    }

    public enum KyoceraLogLevel
    {
        ErrorsOnly = 0,
        Simple = 1,
        Full = 2,
        NoLogging = 3,
    }
    public enum LexmarkLogLevel
    {
        ErrorsOnly = 0,
        Simple = 1,
        Full = 2,
        NoLogging = 3,
    }

    public enum ReleaseSortOption
    {
        OldestJobsFirst,
        NewestJobsFirst
    }

    public enum RestrictionActionType
    {
        Disallow,
        Allow
    }

    public enum RestrictionFunctionType
    {
        All,
        MonoPrints,
        ColorPrints,
        AllPrints,
        MonoCopies,
        ColorCopies,
        AllCopies,
        AllScans,
        AllFaxes,
        AllColor
    }

    public enum RicohEmbeddedLogLevel
    {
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

/*
 * Declares the shared value sets the models use for jobs, printing, queues, secure release,
 * licensing, pricing, scheduling, reports and background tasks. Members without an explicit value
 * count up by one from zero, or from the previous member, in declaration order, so inserting or
 * reordering a member shifts every later number. The [Flags] types, whose attribute comes from
 * System, are bit sets meant to be combined with | and tested with &, while the rest hold one
 * choice each. Which member sits at 0 matters, because an unset field reads as the zero value.
 */
using System;

namespace BrareTra.RALNOTEC.Models
{
    #region models

    /// <summary>
    /// None is 0, so an unset aggregation reads as no aggregation.
    /// </summary>
    public enum PAAggregationType
    { 
        None,
        Min,
        Max,
        Sum,
        Average,
        Count
    }

    public enum PAAllowanceType
    {
        None,
        Cost,
        TotalPages,
        BWPages,
        ColorPages,
        BWColorPages,
        Unlimited,
    }

    /// <summary>
    /// TrackSubmit is the only bit; None (0) means no behavior is set.
    /// </summary>
    [Flags]
    public enum PAAppBehaviorFlags
    { 
        None = 0x00000000,
        TrackSubmit = 0x00000001,
    }

    public enum PAAuthenticationOption
    {
        AutomaticLocal,
        AutomaticServer,
        PINCode,
        PINPassword,
        NetworkLocal,
        NetworkServer,
        CardReader,
        CardReaderPassword,
        UserName,
        Card,
        Badge,
    }

    public enum PABalanceResetOption
    {
        NoChange,
        All,
        Zero,
        ZeroAndNegative
    }

    public enum PABasicColorOptions
    { 
        Both,
        ColorOnly,
        MonoOnly
    }

    public enum PABatchMode
    {
        None,
        Manual,
        Automatic
    }

    public enum PACardReaderFormat
    {
        All,
        SwipeISO1,
        SwipeISO2,
        SwipeAll1,
        SwipeAll2,
        Custom
    }

    /// <summary>
    /// Unknown is declared last but is pinned to 0, so CopyAudit starts at 1 and the implicit
    /// members run up to SnmpCopier at 12, while an unset value reads as Unknown.
    /// </summary>
    public enum PACopierType
    {
        CopyAudit = 1,
        CopyAuditTouch,
        RicohEmbedded,
        SharpEmbedded,
        KyoceraEmbedded,
        LexmarkEmbedded,
        ObrefenEmbedded,
        HPEmbedded,
        KonicaEmbedded,
        Group,
        HTTPCopier,
        SnmpCopier,
        Unknown = 0,
    }

    public enum PACustomFieldSearchDefault
    { 
        Contains,
        StartsWith
    }

    public enum PACustomFieldType
    { 
        Dropdown,
        SimpleDropdown,
        Option,
        NonValidated,
        Linked,
        BillingCode,
        Dynamic,
        ManualEntry,
        Merge,
    }

    /// <summary>
    /// All is 0, so an unset range reads as All; the rest follow in order up to Custom at 12.
    /// </summary>
    public enum PADateRangeType
    {
        All = 0,
        Today,
        Yesterday,
        ThisWeek,
        LastWeek,
        Last30,
        ThisMonth,
        LastMonth,
        ThisQuarter,
        LastQuarter,
        ThisYear,
        LastYear,
        Custom
    }

    /// <summary>
    /// Numbered from 1 so each member's value equals its day of the month, e.g. Fifteenth is 15 and
    /// ThrityFirst is 31; Last follows at 32, and 0 matches no member.
    /// </summary>
    public enum PADateTimeDay
    {
        First = 1,
        Second,
        Third,
        Fourth,
        Fifth,
        Sixth,
        Seventh,
        Eighth,
        Ninth,
        Tenth,
        Eleventh,
        Twelfth,
        Thirteenth,
        Fourteenth,
        Fifteenth,
        Sixteenth,
        Seventeenth,
        Eighteenth,
        Nineteenth,
        Twentieth,
        TwentyFirst,
        TwentySecond,
        TwentyThird,
        TwentyFourth,
        TwentyFifth,
        TwentySixth,
        TwentySeventh,
        TwentyEighth,
        TwentyNinth,
        Thirtieth,
        ThrityFirst,
        Last
    }

    /// <summary>
    /// Each day has its own bit, Monday in the lowest, so any set of days fits in one value, e.g.
    /// Monday|Friday is 0x11 and All is 0x7F; these numbers differ from System.DayOfWeek, where
    /// Sunday is 0, so converting needs a mapping, not a cast.
    /// </summary>
    [Flags]
    public enum PADateTimeDayOfWeek
    {
        None = 0x00000000,
        Monday = 0x00000001,
        Tuesday = 0x00000002,
        Wednesday = 0x00000004,
        Thursday = 0x00000008,
        Friday = 0x00000010,
        Saturday = 0x00000020,
        Sunday = 0x00000040,
        All = Monday|Tuesday|Wednesday|Thursday|Friday|Saturday|Sunday
    }

    public enum PADateTimeFormatOption
    { 
        Both,
        TimeOnly,
        DateOnly,
        HoursOnly,
        None,
    }

    public enum PADateTimeMeridiam
    { 
        AM,
        PM
    }

    /// <summary>
    /// January is 1, so each value equals DateTime.Month (December is 12) and a cast converts
    /// between them; 0 matches no member.
    /// </summary>
    public enum PADateTimeMonth
    { 
        January = 1,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }

    public enum PADateTimeQuarterlyType
    { 
        Start,
        End
    }

    /// <summary>
    /// Never is 0, so an unset repeat type means no repetition.
    /// </summary>
    public enum PADateTimeRepeatType
    {
        Never,
        Daily,
        Weekly,
        Monthly,
        Quarterly,
        Yearly,
        Hourly,
        xMinutes,
        xDays
    }
    public enum PADisconnectedOption
    {
        TrackNormal,
        TrackSilent,
        IgnoreJobs,
        DisallowJobs,
        IgnoreStaleJobs
    }

    public enum PAGoogleTokenType
    {
        UserAccount,
        RobotAccount
    }

    public enum PAGroupMembershipType
    {
        User,
        Printer
    }

    public enum PAImportExportADSourceFilterType
    {
        All,
        DirectoryGroup,
        OrganizationalUnitOnly,
        SecurityGroupsOnly,
        OrgUnitAndSecurityGroups,
        DirectoryAttribute
    }

    public enum PAImportGroupingOptions
    {
        None,
        AssignToGroup,
        AssignFromDirectoryAttribute,
        AssignFromOrganizationalUnit
    }

    /// <summary>
    /// None is 0, so an unset reason reads as no cancellation.
    /// </summary>
    public enum PAJobCancellationReason
    {
        None,
        Application,
        User,
        Printer,
        RequiresDuplex,
        MonoOnly,
        ColorOnly,
        NUp,
        ZeroBalance,
        Disconnected,
        Security,
        ServerError,
        CannotDuplex,
        Custom,
        Compatibility,
        Limit,
        Licensing
    }

    public enum PAJobEventType
    {
        SecureJobSubmitted,
        SecureJobUserDeleted,
        SecureJobSystemDeleted,
        SecureJobReleased,
        SecureJobReleasedPending,
        JobCancelledRules,
        JobPrinted,
        JobPrintedPending,
        SecureJobReleaseCancelled,
        DisconnectedJob,
        DisconnectedPendingJob,
    }

    public enum PAJobMessageSource
    {
        Limit,
        CustomRule,
        None,
    }

    public enum PAJobMessageType
    {
        CancelJob,
        OptionCancelJob,
        ContinueJob,
        None,
    }

    /// <summary>
    /// Bits 0x1, 0x2 and 0x4 combine freely, e.g. PopEarly|ToFile is 3.
    /// </summary>
    [Flags]
    public enum PAJobModeFlags
    {
        None = 0x00000000,
        PopEarly = 0x00000001,
        ToFile = 0x00000002,
        DriverInColorMode = 0x00000004
    }

    public enum PAJobProcessingStage
    {
        JobInitialization,
        JobBeforePages,
        JobWithPages,
        JobWithUserInfo,
        JobSave,
    }

    public enum PAJobReportType
    {
        Summary,
        Full
    }

    /// <summary>
    /// AlwaysPopEarly and DisableRawParse use the same bits as in PAPrintBehaviorFlags, so a cast
    /// between the two types keeps them; TrackSpoolSubmit (0x4) has no counterpart there.
    /// </summary>
    [Flags]
    public enum PAJobSpecialFlags
    {
        None = 0x00000000,
        AlwaysPopEarly = 0x00000001,
        DisableRawParse = 0x00000002,
        TrackSpoolSubmit = 0x00000004
    }

    /// <summary>
    /// Values 0 to 7 are set explicitly and are single choices, not bits: Fax is 3 and does not
    /// mean Print|Copy.
    /// </summary>
    public enum PAJobType
    {
        Unknown = 0x00000000,
        Print = 0x00000001,
        Copy = 0x00000002,
        Fax = 0x00000003,
        Scan = 0x00000004,
        Postal = 0x00000005,
        Misc = 0x00000006,
        Plot = 0x00000007,
    }

    public enum PAJustificationType
    {
        Left,
        Right
    }

    /// <summary>
    /// Bits 0x20 and 0x40 are left unused, so Secure sits at 0x80; Suite is 0x87, bundling Analyze,
    /// Rules, Recover and Secure but neither IDMOnly nor OfflineValidation.
    /// </summary>
    [Flags]
    public enum PALicenseFeatures
    {
        None = 0x00000000,
        Analyze = 0x00000001,
        Rules = 0x00000002,
        Recover = 0x00000004,
        IDMOnly = 0x00000008,
        OfflineValidation = 0x00000010,
        Secure = 0x00000080,
        Suite = Analyze | Rules | Recover | Secure,
    }

    /// <summary>
    /// Valid is 0, so an unset state reads as Valid; failure states lie on both sides of it, -1 to
    /// -4 and 1 to 4, so checking validity takes a comparison with Valid, since testing the sign
    /// misses one side.
    /// </summary>
    public enum PALicenseState
    { 
        InvalidTooManyConnectors = -4,
        InvalidTooManyUsers = -3,
        Corrupt = -2,
        ServerError = -1,
        Valid = 0,
        InvalidBadKeyOrCustomerName = 1,
        InvalidExpired = 2,
        InvalidLocked = 3,
        InvalidNeedsReactivation = 4,
    }

    public enum PALicenseViolationResponse
    { 
        IgnoreJob,
        StopJob
    }

    public enum PALimitType
    {
        TotalPages,
        MonoPages,
        ColorPages,
        TotalCost,
        BaseCost,
    }

    public enum PAListOrderType
    { 
        First,
        Up,
        Down,
        Last
    }

    /// <summary>
    /// Add_Aggregate and Add_Per_Page are aliases equal to AddedCost (2) and UnitCost (0), so
    /// either name parses to the same value, and a switch cannot list an alias beside the member it
    /// equals.
    /// </summary>
    public enum PAModifierOption
    { 
        UnitCost,
        UnitPercentage,
        AddedCost,
        AddedPercentage,
        Add_Aggregate = AddedCost,
        Add_Per_Page = UnitCost,
    }

    /// <summary>
    /// Values are pinned at 0, 1 and 2, so an unset network type reads as WindowsPeer.
    /// </summary>
    public enum PANetworkType
    {
        WindowsPeer = 0,
        WindowsNT = 1,
        ActiveDirectory = 2
    }

    public enum PAPaperSizeUnits
    {
        Inches,
        Millimetres,
        Centimetres
    }

    /// <summary>
    /// None is 4, not 0, so an unset option reads as Legacy; the fixed-percentage members run from
    /// BW_50 at 5 to Job_25_BW_25_Color_25 at 12.
    /// </summary>
    public enum PAPercentageModifierOption
    {
        Legacy,
        ApplyAsWeGo,
        UseHighest,
        UseLowest,
        None,
        BW_50,
        BW_25,
        Job_50,
        Job_25,
        BW_50_Color_50,
        BW_25_Color_25,
        Job_50_BW_50_Color_50,
        Job_25_BW_25_Color_25,
    }

    /// <summary>
    /// Each permission is one bit, except that CanManageReports (0x30) also carries CanViewReports'
    /// bit 0x10, so granting it grants viewing too. BrareTraAdmin (0x7FFFFFFF) sets all 31 low bits
    /// and so holds every listed policy, CanActAsServer (0x40000000) included; no member is 0.
    /// </summary>
    [Flags]
    public enum PAPolicies
    {
        CanActAsServer      = 0x40000000,
        CanLoginToSite      = 0x00000001,
        CanManageCustomFields  = 0x00000002,
        CanManageUsers      = 0x00000004,
        CanManagePrinters   = 0x00000008,
        CanViewReports      = 0x00000010,
        CanManageReports    = 0x00000030,
        CanManageSecureJobs = 0x00000040,
        CanManageJobAccounting = 0x00000080,
        BrareTraAdmin     = 0x7FFFFFFF,
    }

    public enum PAPriceOption
    {
        ByPage,
        BySquareFoot,
        BySquareMetre,
        PaperSize,
        BySquareInch,
        ByLinearFoot,
        ProjectOptions,
        Quoted,
    }

    [Flags]
    public enum PAPrintBehaviorFlags
    {
        None = 0x00000000,
        AlwaysPopEarly = 0x00000001,
        DisableRawParse = 0x00000002
    }

    /// <summary>
    /// Values are pinned from Unknown at 0 to Local at 3.
    /// </summary>
    public enum PAPrintConnectType
    {
        Unknown = 0,
        Network = 1,
        DirectIP = 2,
        Local = 3,
    }

    /// <summary>
    /// Unknown is pinned to 0, so Laser is 1 and the list runs to Virtual at 7.
    /// </summary>
    public enum PAPrintDeviceType
    {
        Unknown = 0,
        Laser,
        InkJet,
        Fax,
        DigitalCopier,
        MultiFunction,
        Plotter,
        Virtual,
    }

    public enum PAPrintMergeType
    {
        None,
        Manual,
        Automatch,
    }

    public enum PAProxyType
    {
        None,
        AutoConfigScript,
        Custom
    }

    /// <summary>
    /// There is no None member, so 0 stands for no flag set; options combine, e.g.
    /// ShowInReleaseList|SecureHoldAsk is 5.
    /// </summary>
    [Flags]
    public enum PAQueueAdvancedFlags
    {
        ShowInReleaseList = 0x00000001,
        RequireCustomFieldEntry = 0x00000002,
        SecureHoldAsk = 0x00000004,
    }

    public enum PAQueueAnonymousOption
    {
        Disallow,
        ReleaseCode,
        Allow
    }

    /// <summary>
    /// Numbering starts at 1 (LoadBalance is 2), so an unset field holds 0, which matches no
    /// member.
    /// </summary>
    public enum PAQueueGroupType
    {
        Compatibility = 1,
        LoadBalance
    }

    public enum PAQueueMatchOption
    {
        DirectOnly,
        Standard,
        IncludeMerges,
    }

    public enum PAQueueReleaseHardwareType
    { 
        None,
        NetworkCardReader,
        EmbeddedSoftware
    }

    public enum PAQueueType
    {
        Passthrough,
        SecureHold,
        LoadBalance,
        Route
    }

    /// <summary>
    /// Success is 0, so an unset result reads as Success.
    /// </summary>
    public enum PAReleaseJobResult
    {
        Success,
        Cancel,
        CancelWithMessage,
        NotReady
    }

    public enum PAReleaseJobStatus
    {
        Pending,
        Preparing,
        Queued,
        Printing,
        Paused,
        Complete,
        QueueFailed,
        RetriesExceeded
    }

    public enum PAReportPaperSize
    {
        Letter,
        Legal,
        A3,
        A4,
    }

    public enum PAReportParameterType
    {
        String,
        Number,
        Bool,
        DateRange,
        Date,
        Selectable,
        Company,
        Group
    }

    public enum PAReportType
    { 
        Canned,
        AdHoc
    }

    public enum PARuleOperatorType
    {
        Is,
        IsNot,
        IsGreaterThan,
        IsGreaterThanOrEqual,
        IsLessThan,
        IsLessThanOrEqual,
        Contains,
        DoesNotContain,
        StartsWith,
        EndsWith,
        IsInRange,
        IsNotInRange
    }

    public enum PARulePriority
    {
        Highest,
        Custom,
        Application,
        User,
        Printer
    }

    public enum PARuleType
    {
        /// <summary>
        /// And is 0, so an unset rule type combines its conditions with And.
        /// </summary>
        And = 0, Or = 1
    }

    public enum PASecureJobDataType
    {
        Unknown,
        Raw,
        RawCompressed,
        PDF,
        XPS,
        DriverXPS,
        JPG,
        PNG,
        Office,
        EMF
    }

    public enum PASecureOption
    {
        NoSecure,
        SecureNoHold,
        SecureAndHold,
        SecureHoldAsk
    }

    public enum PASecureReleasableState
    {
        Ready,
        WaitingForAuthentication,
        WaitingForPayload,
        Expired,
        MaxReleased
    }

    /// <summary>
    /// Only the first three members have explicit values; the rest continue by one, so Pending is 3
    /// and Submitted is 7.
    /// </summary>
    [Flags]
    public enum PASecureSubmissionState
    {
        ReadyToRelease = 0x00000000,
        WaitingForPayload = 0x00000001,
        WaitingForAuthentication = 0x00000002,
        Pending,
        Failed,
        WaitingForDevice,
        Released,
        Submitted,
    }

    /// <summary>
    /// None is pinned to -1, so an unset direction reads as Ascending (0), and Descending is 1.
    /// </summary>
    public enum PASortDirection
    {
        None = -1,
        Ascending,
        Descending
    }

    public enum PATaskClass
    {
        Unknown,
        CustomFieldExport,
        CustomFieldImport,
        JobExport,
        JobAccountingRun,
        JobMergeExport,
        JobMergeImport,
        UserExport,
        UserImport,
        ReportDelivery,
        CannedReportBuild,
        AdhocReportBuild,
        ScheduledCannedReport,
        ScheduledAdHocReport,
        System
    }

    public enum PATaskInitiatorType
    {
        User,
        Schedule
    }

    public enum PATaskState
    {
        WaitingToRun,
        Running,
        CancelPending,
        Cancelled,
        Successful,
        SuccessfulWithErrors,
        Unsuccessful,
        Deleted,
        Cancelling
    }

    public enum PATaskStatusPayloadType
    {
        None,
        Unspecified,
        Upload,
        Download,
    }

    public enum PATaskSystem
    {
        DeviceUpload,
        AutoResetUserAllowance,
        ActiveDirectoryCleanup,
    }

    /// <summary>
    /// NotTracked is declared last but is 0, so an unset option reads as NotTracked; the others run
    /// 1 to 4 as single choices, not flags.
    /// </summary>
    public enum PATrackOption
    {
        Popup = 0x00000001,
        TrackOnly = 0x00000002,
        Ignore = 0x00000003,
        Disallow = 0x00000004,
        NotTracked = 0x00000000,
    }

    public enum PATransactionFrom
    {
        Unknown,
        Windows,
        CopyJob,
        Macintosh,
        IPLOT,
        PlotSubmit,
        iOS,
        CloudPrint,
        Spooler,
        Copier,
    }

    public enum PAUnitTotal
    {
        None,
        Pages,
        BWandColor,
        SquareFeet,
        SquareMeters,
    }

    /// <summary>
    /// General is 0, so an unset error type reads as General.
    /// </summary>
    public enum ValidationErrorType
    {
        General,
        Security,
        Balance,
        LicensingInvalid,
        LicensingNoUsers,
        UserInactive,
        LicensingNoConnectors,
        IntegratedSystem,
    }

    #endregion
}

/*
 * Lists the error categories reported by the native core, which managed callers compare against,
 * grouped by prefix into common, feature-form validation, geodatabase, mapping and
 * standard-library errors. The values run from 0 to 41 with no gaps, so adding a member anywhere
 * but at the end renumbers every member after it.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    internal enum CoreErrorType
    {
        /// <summary>
        /// The Common group covers general failures such as file access, bad arguments or
        /// properties, null pointers, timeouts and user cancellation.
        /// </summary>
        CommonExpired = 0,
        CommonFile = 1,
        CommonFileNotFound = 2,
        CommonIO = 3,
        CommonInvalidAccess = 4,
        CommonInvalidArgument = 5,
        CommonInvalidCall = 6,
        CommonInvalidProperty = 7,
        CommonNotImplemented = 8,
        CommonNullPtr = 9,
        CommonOutOfRange = 10,
        CommonTimeout = 11,
        CommonUserCanceled = 12,
        CommonUserDefinedFailure = 13,
        /// <summary>
        /// The FeatureForm members give the reason a value entered for a form field was rejected,
        /// such as breaking a length, numeric or date limit, falling outside a coded value domain,
        /// or missing a required value.
        /// </summary>
        FeatureFormExceedsMaximumDateTimeError = 14,
        FeatureFormExceedsMaximumLengthError = 15,
        FeatureFormExceedsNumericMaximumError = 16,
        FeatureFormFieldIsRequiredError = 17,
        FeatureFormIncorrectValueTypeError = 18,
        FeatureFormLessThanMinimumDateTimeError = 19,
        FeatureFormLessThanMinimumLengthError = 20,
        FeatureFormLessThanNumericMinimumError = 21,
        FeatureFormNotInCodedValueDomainError = 22,
        FeatureFormNullNotAllowedError = 23,
        GeodatabaseAttachmentsRequireGlobalIds = 24,
        GeodatabaseChangeTrackingNotEnabled = 25,
        GeodatabaseConstraintRuleViolation = 26,
        GeodatabaseDatabaseClosed = 27,
        GeodatabaseGlobalIdSupportMismatch = 28,
        GeodatabaseInvalidArgument = 29,
        GeodatabaseMaxRuleEvaluationLevelExceeded = 30,
        GeodatabaseReconcileBranchVersionUnsupported = 31,
        GeodatabaseValueOutOfRange = 32,
        MappingBranchVersioningNotSupportedByService = 33,
        MappingPackageUnpackRequired = 34,
        MappingPackagingNotComplete = 35,
        MappingScheduledUpdateUploadRequired = 36,
        MappingTileCacheCompactV2ExportNotEnabled = 37,
        MappingUtilityNetworkTooManyAssociations = 38,
        MappingUtilityNetworkTraceFailed = 39,
        /// <summary>
        /// These two Std members have their own values, separate from CommonInvalidArgument and
        /// CommonOutOfRange, so a check for one of those does not match these.
        /// </summary>
        StdInvalidArgument = 40,
        StdOutOfRange = 41
    }
}

/*
 * Turns native CoreError results into .NET exceptions. The base constructor builds the message
 * from the error's main and additional text, copies the error code and its additional-information
 * entries into Exception.Data, and then disposes the error. CreateFromCore picks the exception
 * type. User-defined failures go back to the client side. In the runtime domain, codes either map
 * to standard .NET exceptions that wrap an ArcGISRuntimeException, or to dedicated ArcGISException
 * subclasses. The server domain gets ArcGISServerException, and any other domain gets the plain
 * base type. HandleCoreError treats a null error as success and throws only when asked to.
 */
using System;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// The base Exception for Esri.ArcGISRuntime.
    /// </summary>
    [Serializable]
    public class ArcGISException : Exception
    {
        /// <summary>
        /// Private protected, so only derived exception types in this assembly can build one. The
        /// constructor takes ownership of the error and disposes it, so callers must not use the
        /// CoreError after passing it here.
        /// </summary>
        private protected ArcGISException(CoreError error)
            : base(GetMessage(error))
        {
            // The raw numeric code is kept as the public cross-platform ErrorCode, so it survives
            // even when the wrapping .NET exception type carries no code of its own.
            ErrorCode = error.Code;
            // The dictionary wrapper is disposed when the block ends; values are copied out as
            // strings before that happens.
            using (CoreDictionary dictionary = error.AdditionalInformation)
            {
                // An empty dictionary skips the key lookup entirely, leaving Data empty.
                int count = (int)dictionary.Size;
                if (count > 0)
                {
                    // The key array is fetched once and reused for each indexed lookup;
                    // ValueAndStrKeyAt returns the value and hands back the matching string key
                    // through the out parameter.
                    CoreArray keys = dictionary.Keys;
                    for (int i = 0; i < count; i++)
                    {
                        using CoreElement value = dictionary.ValueAndStrKeyAt(keys, i, out var key);
                        // Entries are stored as strings, so callers can read additional
                        // information from Data without knowing native element types.
                        Data.Add(key, value.GetValueAsString());
                    }
                }
                // Disposed last, after the message, code and dictionary have all been read from
                // it.
                error.Dispose();
            }
        }

        /// <summary>
        /// Joins the main and additional messages with a colon, dropping a trailing period from the
        /// main message so the result reads as one sentence.
        /// </summary>
        private static string GetMessage(CoreError error)
        {
            // APIs such as short.Parse(string) can return messages such as "SR.Format_InvalidString.".
            // Separating the message with a colon looks less like a sentence is missing punctuation.
            string message = error.Message;
            // Null, empty or whitespace-only additional text means the main message is used
            // unchanged.
            string additionalMessage = error.AdditionalMessage;
            if (string.IsNullOrWhiteSpace(additionalMessage))
            {
                return message;
            }
            else if (message.EndsWith(".", StringComparison.Ordinal))
            {
                // Copies the message without its last character and sizes the buffer exactly. For
                // "Invalid value." (14 chars) and "Name is empty" (13 chars), 13 chars are copied,
                // the capacity is 14+1+13=28, which equals 13+2+13, and the result is "Invalid
                // value: Name is empty".
                var builder = new System.Text.StringBuilder(message, 0, message.Length - 1, message.Length + 1 + additionalMessage.Length);
                builder.Append(": ");
                builder.Append(additionalMessage);
                return builder.ToString();
            }
            else
            {
                // No trailing period to remove, so for "Timeout" and "after 30s" this gives
                // "Timeout: after 30s".
                return message + ": " + additionalMessage;
            }
        }

        /// <summary>
        /// The cross-platform error code.
        /// </summary>
        public int ErrorCode { get; }

        /// <summary>
        /// A null error means the native call succeeded, so nothing happens. When throwException is
        /// false the exception is still built, which for paths through the constructor disposes the
        /// error, but it is then discarded.
        /// </summary>
        internal static void HandleCoreError(CoreError? error, bool throwException)
        {
            if (error == null)
            {
                return;
            }

            Exception? exception = CreateFromCore(error);
            if (throwException)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The attribute tells nullable analysis that a non-null error always yields a non-null
        /// exception, so callers can throw the result without a null check.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(error))]
        internal static Exception? CreateFromCore(CoreError? error)
        {
            if (error == null)
            {
                return null;
            }

            // The code is checked before the domain, so user-defined failures are routed back
            // regardless of which domain reported them.
            CoreErrorType type = (CoreErrorType)error.Code;
            if (type == CoreErrorType.CommonUserDefinedFailure)
            {
                // These failures come from client code, so the client reference rebuilds whatever
                // exception the client originally raised instead of wrapping it.
                return CoreClientReference.FromUserDefinedFailureToException(error.UserDefinedFailure);
            }

            CoreErrorDomainType domain = error.Domain;

            switch (domain)
            {
                // Domain zero is the runtime's own domain; only its codes are translated to
                // specific exception types.
                case 0: // Esri.ArcGISRuntime
                    switch (type)
                    {
                        // For the standard .NET exception cases, an ArcGISRuntimeException is
                        // built first and passed as the inner exception. The outer message matches
                        // the composed native message, and ErrorCode and Data stay reachable
                        // through InnerException.
                        case CoreErrorType.CommonOutOfRange:
                        case CoreErrorType.GeodatabaseValueOutOfRange:
                        case CoreErrorType.StdOutOfRange:
                            ArcGISRuntimeException outOfRangeException = new ArcGISRuntimeException(error);
                            return new ArgumentOutOfRangeException(outOfRangeException.Message, outOfRangeException);
                        case CoreErrorType.CommonInvalidArgument:
                        case CoreErrorType.GeodatabaseInvalidArgument:
                        case CoreErrorType.StdInvalidArgument:
                            // Several invalid-argument codes from different areas collapse into
                            // one ArgumentException, so only the inner exception's ErrorCode tells
                            // them apart.
                            ArcGISRuntimeException argumentException = new ArcGISRuntimeException(error);
                            return new ArgumentException(argumentException.Message, argumentException);
                        case CoreErrorType.CommonNullPtr:
                            ArcGISRuntimeException argumentNullException = new ArcGISRuntimeException(error);
                            return new ArgumentNullException(argumentNullException.Message, argumentNullException);
                        // A user cancellation surfaces as TaskCanceledException, so async callers
                        // can treat it like any other cancelled task.
                        case CoreErrorType.CommonUserCanceled:
                            ArcGISRuntimeException taskCanceledException = new ArcGISRuntimeException(error);
                            return new System.Threading.Tasks.TaskCanceledException(taskCanceledException.Message, taskCanceledException);
                        case CoreErrorType.CommonFileNotFound:
                            ArcGISRuntimeException fileNotFoundException = new ArcGISRuntimeException(error);
                            return new System.IO.FileNotFoundException(fileNotFoundException.Message, fileNotFoundException);
                        case CoreErrorType.CommonNotImplemented:
                            ArcGISRuntimeException notImplementedException = new ArcGISRuntimeException(error);
                            return new NotImplementedException(notImplementedException.Message, notImplementedException);
                        case CoreErrorType.CommonTimeout:
                            ArcGISRuntimeException timeoutException = new ArcGISRuntimeException(error);
                            return new TimeoutException(timeoutException.Message, timeoutException);
                        // Access, call and property misuse all become InvalidOperationException.
                        case CoreErrorType.CommonInvalidAccess:
                        case CoreErrorType.CommonInvalidCall:
                        case CoreErrorType.CommonInvalidProperty:
                            ArcGISRuntimeException invalidOperationException = new ArcGISRuntimeException(error);
                            return new InvalidOperationException(invalidOperationException.Message, invalidOperationException);
                        // Both file and general I/O codes become IOException; a missing file is
                        // handled separately above as FileNotFoundException, which is a more
                        // specific IOException.
                        case CoreErrorType.CommonFile:
                        case CoreErrorType.CommonIO:
                            ArcGISRuntimeException ioException = new ArcGISRuntimeException(error);
                            return new System.IO.IOException(ioException.Message, ioException);
                        // From here on, codes map to dedicated ArcGISException subclasses that are
                        // returned directly, not wrapped, so ErrorCode and Data are on the thrown
                        // object itself.
                        case CoreErrorType.CommonExpired:
                            return new ExpiredException(error);
                        case CoreErrorType.MappingPackageUnpackRequired:
                            return new UnpackRequiredException(error);
                        case CoreErrorType.GeodatabaseChangeTrackingNotEnabled:
                            return new GeodatabaseChangeTrackingNotEnabledException(error);
                        case CoreErrorType.MappingPackagingNotComplete:
                            return new PackagingNotCompleteException(error);
                        case CoreErrorType.GeodatabaseAttachmentsRequireGlobalIds:
                            return new GeodatabaseAttachmentsRequireGlobalIdsException(error);
                        case CoreErrorType.GeodatabaseGlobalIdSupportMismatch:
                            return new Data.GeodatabaseGlobalIdSupportMismatchException(error);
                        case CoreErrorType.MappingTileCacheCompactV2ExportNotEnabled:
                            return new TileCacheCompactV2ExportNotEnabledException(error);
                        case CoreErrorType.GeodatabaseDatabaseClosed:
                            return new GeodatabaseClosedException(error);
                        case CoreErrorType.GeodatabaseConstraintRuleViolation:
                            return new Data.GeodatabaseConstraintRuleViolationException(error);
                        case CoreErrorType.GeodatabaseMaxRuleEvaluationLevelExceeded:
                            return new Data.GeodatabaseMaxRuleEvaluationLevelExceededException(error);
                        case CoreErrorType.GeodatabaseReconcileBranchVersionUnsupported:
                            return new Data.GeodatabaseReconcileBranchVersionUnsupportedException(error);
                        case CoreErrorType.MappingScheduledUpdateUploadRequired:
                            return new Tasks.Offline.ScheduledUpdateUploadRequiredException(error);
                        case CoreErrorType.MappingUtilityNetworkTraceFailed:
                            return new TraceFailedException(error);
                        case CoreErrorType.MappingUtilityNetworkTooManyAssociations:
                            return new TooManyAssociationsException(error);
                        case CoreErrorType.MappingBranchVersioningNotSupportedByService:
                            return new BranchVersioningNotSupportedByServiceException(error);
                        // Feature form validation codes each get their own exception type from the
                        // feature forms namespace.
                        case CoreErrorType.FeatureFormNullNotAllowedError:
                            return new Mapping.FeatureForms.FeatureFormNullNotAllowedException(error);
                        case CoreErrorType.FeatureFormIncorrectValueTypeError:
                            return new Mapping.FeatureForms.FeatureFormIncorrectValueTypeException(error);
                        case CoreErrorType.FeatureFormExceedsMaximumDateTimeError:
                            return new Mapping.FeatureForms.FeatureFormExceedsMaximumDateTimeException(error);
                        case CoreErrorType.FeatureFormLessThanMinimumDateTimeError:
                            return new Mapping.FeatureForms.FeatureFormLessThanMinimumDateTimeException(error);
                        case CoreErrorType.FeatureFormExceedsMaximumLengthError:
                            return new Mapping.FeatureForms.FeatureFormExceedsMaximumLengthException(error);
                        case CoreErrorType.FeatureFormLessThanMinimumLengthError:
                            return new Mapping.FeatureForms.FeatureFormLessThanMinimumLengthException(error);
                        case CoreErrorType.FeatureFormExceedsNumericMaximumError:
                            return new Mapping.FeatureForms.FeatureFormExceedsNumericMaximumException(error);
                        case CoreErrorType.FeatureFormLessThanNumericMinimumError:
                            return new Mapping.FeatureForms.FeatureFormLessThanNumericMinimumException(error);
                        case CoreErrorType.FeatureFormNotInCodedValueDomainError:
                            return new Mapping.FeatureForms.FeatureFormNotInCodedValueDomainException(error);
                        case CoreErrorType.FeatureFormFieldIsRequiredError:
                            return new Mapping.FeatureForms.FeatureFormFieldIsRequiredException(error);
                        // Runtime-domain codes with no specific mapping still become
                        // ArcGISRuntimeException, keeping the code and message.
                        default:
                            return new ArcGISRuntimeException(error);
                    }
                // Errors reported by the server domain get their own type, so callers can tell
                // server-side failures from local ones.
                case CoreErrorDomainType.ArcGISServer:
                    return new ArcGISServerException(error);
            }

            // Any domain other than the runtime and server domains falls through to the base type,
            // which is possible here because the constructor is accessible inside the class.
            return new ArcGISException(error);
        }
    }

    /// <summary>
    /// Represents the generic ArcGIS Maps SDK exception.
    /// </summary>
    /// <remarks>
    /// When discussing this exception, members might direct readers to this type instead, specifying a value for the
    /// <see cref="ArcGISException.ErrorCode"/> property.
    /// 
    /// API members might share the same error code under a single common exception type if they have similar return values and are conceptually related.
    /// In particular, note that members that can throw multiple kinds of exceptions have multiple error codes, which can be tricky to tell apart.
    /// </remarks>
    [Serializable]
    public class ArcGISRuntimeException : ArcGISException
    {
        /// <summary>
        /// Only forwards to the base constructor; all message, code and data handling happens
        /// there.
        /// </summary>
        internal ArcGISRuntimeException(CoreError error) : base(error)
        {
        }
    }

    /// <summary>
    /// Represents that an error occurred on the server that might not be directly related to the application.
    /// </summary>
    [Serializable]
    public sealed class ArcGISServerException : ArcGISException
    {
        /// <summary>
        /// Sealed and internally constructed, so instances only come from CreateFromCore for the
        /// server domain.
        /// </summary>
        internal ArcGISServerException(CoreError error) : base(error)
        {
        }
    }

    /// <summary>
    /// Represents that the trial ran out or a license has expired.
    /// </summary>
    [Serializable]
    public sealed class ExpiredException : ArcGISException
    {
        /// <summary>
        /// Created only for the expired code in the runtime domain.
        /// </summary>
        internal ExpiredException(CoreError error) : base(error)
        {
        }
    }

    /// <summary>
    /// Represents that the mobile map package needs to be unpacked before the requested method can complete.
    /// </summary>
    [Serializable]
    public sealed class UnpackRequiredException : ArcGISException
    {
        /// <summary>
        /// Created only for the package unpack-required code.
        /// </summary>
        internal UnpackRequiredException(CoreError error) : base(error)
        {
        }
    }

    /// <summary>
    /// Represents that the trace function did not succeed, for some reason (invalid roles or invalid input parameters, etc.).
    /// </summary>
    [Serializable]
    public sealed class TraceFailedException : ArcGISException
    {
        /// <summary>
        /// Created only for the utility network trace-failed code.
        /// </summary>
        internal TraceFailedException(CoreError error) : base(error)
        {
        }
    }

    /// <summary>
    /// Represents that the network feature has too many connected associations.
    /// </summary>
    [Serializable]
    public sealed class TooManyAssociationsException : ArcGISException
    {
        /// <summary>
        /// Created only for the too-many-associations code.
        /// </summary>
        internal TooManyAssociationsException(CoreError error) : base(error)
        {
        }
    }

    /// <summary>
    /// Represents that the branch versioned service does not support a specified operation.
    /// </summary>
    [Serializable]
    public sealed class BranchVersioningNotSupportedByServiceException : ArcGISException
    {
        /// <summary>
        /// Created only for the branch-versioning-not-supported code.
        /// </summary>
        internal BranchVersioningNotSupportedByServiceException(CoreError error) : base(error)
        {
        }
    }

    /// <summary>
    /// Represents an error that occurs when performing edits on an editable geodatabase when change tracking is not enabled.
    /// </summary>
    [Serializable]
    public sealed class GeodatabaseChangeTrackingNotEnabledException : ArcGISException
    {
        /// <summary>
        /// Created only for the change-tracking-not-enabled code.
        /// </summary>
        internal GeodatabaseChangeTrackingNotEnabledException(CoreError error) : base(error)
        {
        }
    }
}

/*
 * Holds the details of one batch validation run and converts them to and from a flat dictionary
 * whose keys all start with Execution_. The details are start and finish times, messages, GP job
 * id and URL, status and batch run id. ToDictionary writes the seven persisted values and checks
 * that count against the ShouldPersist fields. CreateInstance first checks which of those keys are
 * present: it returns null when none are, throws when only some are, and otherwise fills a new
 * instance through FromDictionary. Equality tolerates differences of under one second in the two
 * timestamps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ESRI.ReviewerServer.Framework.Utils;

namespace ESRI.ReviewerServer.Framework.Engine.BatchValidation
{
    public class BatchValidationExecution : BaseBatchValidationPersistence
    {
        #region Private Properties

        /// <summary>
        /// Key names for the dictionary; the prefix keeps them apart from the Job_ and Schedule_
        /// keys when everything is merged into one dictionary.
        /// </summary>
        private static class PersistenceConstants
        {
            #region Constants

            private const string prefix = "Execution_";
            public const string StartTimeUtc = PersistenceConstants.prefix + "startTimeUtc";
            public const string FinishTimeUtc = PersistenceConstants.prefix + "finishTimeUtc";
            public const string Messages = PersistenceConstants.prefix + "messages";
            public const string GPJobId = PersistenceConstants.prefix + "gpJobId";
            public const string GPUrl = PersistenceConstants.prefix + "gpUrl";
            public const string ExecutionStatus = PersistenceConstants.prefix + "status";
            public const string BatchRunId = PersistenceConstants.prefix + "batchRunId";

            #endregion

            #region Public Methods

            public static IList<string> GetConstantList()
            {
                try
                {
                    // Reflects over the public fields of this nested class, which are the seven
                    // public constants; the private prefix is not returned by GetFields(). Any
                    // reflection error yields an empty list.
                    return MethodBase.GetCurrentMethod().DeclaringType.GetFields().Select(
                        fieldInfo => fieldInfo.GetValue(null) as string).ToList();
                }
                catch
                {
                    return new List<string>();
                }
            }

            #endregion
        }

        [ShouldPersist]
        private DateTime? _startTimeUtc;
        [ShouldPersist]
        private DateTime? _finishTimeUtc;
        [ShouldPersist]
        private string _messages;
        [ShouldPersist]
        private string _gpJobId;
        [ShouldPersist]
        private string _gpUrl;
        [ShouldPersist]
        private BatchValidationExecutionStatus _status;
        [ShouldPersist]
        private string _batchRunId;
        #endregion

        #region Public Properties

        /// <summary>
        /// Unknown counts as running, so a freshly constructed execution, whose status starts as
        /// Unknown, reports true.
        /// </summary>
        public bool IsExecutingOrQueued { get { return (Status == BatchValidationExecutionStatus.Executing) || (Status == BatchValidationExecutionStatus.Unknown) || (Status == BatchValidationExecutionStatus.Queued); } }

        /// <summary>
        /// Both time setters pass values through ServerUtilities.RoundDateTimeToSeconds, including
        /// values restored by FromDictionary.
        /// </summary>
        public DateTime? StartTimeUtc { get { return _startTimeUtc; } set { _startTimeUtc = ServerUtilities.RoundDateTimeToSeconds(value); } }

        public DateTime? FinishTimeUtc { get { return _finishTimeUtc; } set { _finishTimeUtc = ServerUtilities.RoundDateTimeToSeconds(value); } }

        public string Messages { get { return _messages; } set { _messages = value; } }

        public string GPJobId { get { return _gpJobId; } set { _gpJobId = value; } }

        public string GPUrl { get { return _gpUrl; } set { _gpUrl = value; } }

        public BatchValidationExecutionStatus Status { get { return _status; } set { _status = value; } }

        public string BatchRunId  { get { return _batchRunId; } set { _batchRunId = value; } }

        #endregion

        #region Constructor

        public BatchValidationExecution()
        {
            Status = BatchValidationExecutionStatus.Unknown;
        }
        #endregion

        #region Public Methods

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            BatchValidationExecution other = obj as BatchValidationExecution;
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Any exception while comparing the times makes the objects unequal.
            try
            {
                // A null time is compared as DateTime.MinValue, and times match when less than one
                // second apart: 10:00:00.2 and 10:00:01.1 differ by 0.9 s and match, while
                // 10:00:00 and 10:00:01 differ by exactly 1 s and do not.
                if (!(((StartTimeUtc.GetValueOrDefault() - other.StartTimeUtc.GetValueOrDefault()).Duration() < TimeSpan.FromSeconds(1))))
                {
                    return false;
                }

                if (!(((FinishTimeUtc.GetValueOrDefault() - other.FinishTimeUtc.GetValueOrDefault()).Duration() < TimeSpan.FromSeconds(1))))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            // The remaining fields use exact comparison; string == is ordinal and case-sensitive.
            return GPJobId == other.GPJobId && GPUrl == other.GPUrl && Messages == other.Messages && Status == other.Status && BatchRunId == other.BatchRunId;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the field hashes by multiplying by 397 and XORing; unchecked lets the
                // multiplication wrap on overflow, and null fields contribute 0.
                int result = _startTimeUtc.HasValue ? _startTimeUtc.Value.GetHashCode() : 0;
                result = (result * 397) ^ (_finishTimeUtc.HasValue ? _finishTimeUtc.Value.GetHashCode() : 0);
                result = (result * 397) ^ (_messages != null ? _messages.GetHashCode() : 0);
                result = (result * 397) ^ (_gpJobId != null ? _gpJobId.GetHashCode() : 0);
                result = (result * 397) ^ (_gpUrl != null ? _gpUrl.GetHashCode() : 0);
                result = (result * 397) ^ _status.GetHashCode();
                result = (result * 397) ^ (BatchRunId != null ? BatchRunId.GetHashCode() : 0);
                return result;
            }
        }

        public override Dictionary<string, object> ToDictionary()
        {
            var dictionary = new Dictionary<string, object>
                {
                    {PersistenceConstants.StartTimeUtc, StartTimeUtc},
                    {PersistenceConstants.FinishTimeUtc, FinishTimeUtc},
                    {PersistenceConstants.Messages, Messages},
                    {PersistenceConstants.GPJobId, GPJobId},
                    {PersistenceConstants.GPUrl, GPUrl},
                    {PersistenceConstants.ExecutionStatus, Status},
                    {PersistenceConstants.BatchRunId, this.BatchRunId}
                };

            // All seven ShouldPersist fields have an entry here, so the check passes; adding a
            // persisted field without a matching key makes this throw.
            ThrowExceptionIfInconsistent<BatchValidationExecution>(dictionary.Count);
            return dictionary;
        }

        public override void FromDictionary(Dictionary<string, object> dictionary)
        {
            // Indexing throws KeyNotFoundException for a missing key. Values go through the
            // property setters, so the times are rounded again. The casts unbox, so a null stored
            // for Status throws, while null times and strings stay null.
            StartTimeUtc = (DateTime?) dictionary[PersistenceConstants.StartTimeUtc];
            FinishTimeUtc = (DateTime?) dictionary[PersistenceConstants.FinishTimeUtc];
            Messages = dictionary[PersistenceConstants.Messages] as string;
            GPJobId = dictionary[PersistenceConstants.GPJobId] as string;
            GPUrl = dictionary[PersistenceConstants.GPUrl] as string;
            Status = (BatchValidationExecutionStatus) dictionary[PersistenceConstants.ExecutionStatus];
            this.BatchRunId = dictionary[PersistenceConstants.BatchRunId] as string;
        }

        /// <summary>
        /// Returns true when every Execution_ key is present and false when none is. A dictionary
        /// with some but not all of them, for example 3 of 7, throws instead of producing a
        /// half-filled object.
        /// </summary>
        private static bool containsAllKeys(Dictionary<string, object> dictionary)
        {
            var constantList = PersistenceConstants.GetConstantList();
            var intersection = constantList.Count(dictionary.ContainsKey);
            if (intersection > 0 && intersection != constantList.Count)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.NotAllKeysReturnedForBatchValidationExecution, null);
            }
            return intersection == constantList.Count;
        }

        /// <summary>
        /// Returns null when the dictionary holds no execution keys, so a job can be stored without
        /// execution details.
        /// </summary>
        public static BatchValidationExecution CreateInstance(Dictionary<string, object> dictionary)
        {
            if (!containsAllKeys(dictionary)) return null;

            var execution = new BatchValidationExecution();
            execution.FromDictionary(dictionary);
            return execution;
        }
        #endregion
    }
}

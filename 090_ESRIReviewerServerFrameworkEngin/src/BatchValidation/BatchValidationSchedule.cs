/*
 * Holds a schedule string, a maximum execution count and an optional end date for a batch
 * validation job. It converts them to and from dictionary entries prefixed Schedule_. As with
 * execution details, CreateInstance returns null when no schedule key is present, throws when only
 * some are, and otherwise fills a new instance through FromDictionary. ToDictionary checks its
 * three entries against the three ShouldPersist fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ESRI.ReviewerServer.Framework.Utils;

namespace ESRI.ReviewerServer.Framework.Engine.BatchValidation
{
    public class BatchValidationSchedule : BaseBatchValidationPersistence
    {
        #region Private Members

        private static class PersistenceConstants
        {
            #region Constants

            private const string prefix = "Schedule_";
            public const string CronString = PersistenceConstants.prefix + "cronString";
            public const string MaxNumberOfExecutions = PersistenceConstants.prefix + "maxNumberOfExecutions";
            public const string ExecutionsEndDate = PersistenceConstants.prefix + "executionsEndDate";

            #endregion

            #region Public Methods

            /// <summary>
            /// Returns the three public key constants by reflection; the private prefix is not
            /// included, and a reflection error gives an empty list.
            /// </summary>
            public static IList<string> GetConstantList()
            {
                try
                {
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
        private string _cronString;
        [ShouldPersist]
        private int _maxNumberOfExecutions;
        [ShouldPersist]
        private DateTime? _executionsEndDate;
        #endregion

        #region IEquatable Methods

        public bool Equals(BatchValidationSchedule other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All three fields must match exactly; the nullable end dates are equal when both are
            // null.
            return Equals(other._cronString, _cronString) &&
                   other._maxNumberOfExecutions == _maxNumberOfExecutions &&
                   other._executionsEndDate.Equals(_executionsEndDate);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type check: instances of derived classes are never equal to a schedule.
            if (obj.GetType() != typeof(BatchValidationSchedule))
            {
                return false;
            }

            return Equals((BatchValidationSchedule)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the schedule string (0 when null), multiplies by 397 and XORs the count,
                // then repeats with the end date's hash (0 when null). unchecked lets the products
                // wrap.
                return ((((_cronString != null ? _cronString.GetHashCode() : 0) * 397) ^ _maxNumberOfExecutions) * 397) ^ (_executionsEndDate.HasValue ? _executionsEndDate.Value.GetHashCode() : 0);
            }
        }
        #endregion

        #region Constructors

        public BatchValidationSchedule()
        {
        }

        /// <summary>
        /// Starts with a maximum of 0 executions; the end date stays null.
        /// </summary>
        public BatchValidationSchedule(string cronString)
        {
            this.CronString = cronString;
            this.MaxNumberOfExecutions = 0;
        }
        #endregion

        #region Public Properties

        public string CronString { get { return _cronString; } set { _cronString = value; } }

        public int MaxNumberOfExecutions { get { return _maxNumberOfExecutions; } set { _maxNumberOfExecutions = value; } }

        /// <summary>
        /// The end date goes through ServerUtilities.RoundDateTimeToSeconds, including when it is
        /// restored from a dictionary.
        /// </summary>
        public DateTime? ExecutionsEndDate { get { return _executionsEndDate; } set { _executionsEndDate = ServerUtilities.RoundDateTimeToSeconds(value); } }

        #endregion

        #region Public Methods

        public override void FromDictionary(Dictionary<string, object> dictionary)
        {
            try
            {
                this.CronString = dictionary[PersistenceConstants.CronString] as string;
                // The (int) cast unboxes, so the count must be stored as a boxed int. Null or
                // another numeric type such as long throws, and is rethrown as
                // ReviewerServerException.
                this.MaxNumberOfExecutions = (int)dictionary[PersistenceConstants.MaxNumberOfExecutions];
                this.ExecutionsEndDate = (DateTime?)dictionary[PersistenceConstants.ExecutionsEndDate];
            }
            catch (Exception ex)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.UnableToRetrieveAllKeysFromDictionary, ex);
            }
        }

        public override Dictionary<string, object> ToDictionary()
        {
            var dictionary = new Dictionary<string, object>
                {
                    {PersistenceConstants.CronString, CronString},
                    {PersistenceConstants.MaxNumberOfExecutions, MaxNumberOfExecutions},
                    {PersistenceConstants.ExecutionsEndDate, ExecutionsEndDate}
                };

            // Three entries against three ShouldPersist fields; a new persisted field without a
            // key here makes this throw.
            ThrowExceptionIfInconsistent<BatchValidationSchedule>(dictionary.Count);
            return dictionary;
        }

        /// <summary>
        /// True when all three Schedule_ keys are present and false when none are; one or two
        /// present throws, so a partial schedule is never built.
        /// </summary>
        private static bool containsAllKeys(Dictionary<string, object> dictionary)
        {
            var constantList = PersistenceConstants.GetConstantList();
            var intersection = constantList.Count(dictionary.ContainsKey);
            if (intersection > 0 && intersection != constantList.Count)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.NotAllKeysReturnedForBatchValidationSchedule, null);
            }
            return intersection == constantList.Count;
        }

        /// <summary>
        /// A null result means the dictionary holds no schedule, and the job is restored without
        /// one.
        /// </summary>
        public static BatchValidationSchedule CreateInstance(Dictionary<string, object> dictionary)
        {
            if (!containsAllKeys(dictionary)) return null;

            var schedule = new BatchValidationSchedule();
            schedule.FromDictionary(dictionary);
            return schedule;
        }
        #endregion
    }
}

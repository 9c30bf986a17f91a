/*
 * Describes a batch validation job and flattens it, together with its schedule, settings and
 * execution details, into one dictionary. ToDictionary writes the job's own Job_-prefixed values
 * plus a Version entry, then appends the entries from each non-null component's ToDictionary.
 * FromDictionary reads the job values back and rebuilds the components from the same dictionary;
 * the schedule and execution details come back null when none of their keys are present. Batch run
 * ids travel as one comma-separated string. Equality and hashing cover every field, including the
 * components and the ordered run id list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ReviewerServer.Framework.Utils;

namespace ESRI.ReviewerServer.Framework.Engine.BatchValidation
{
    public class BatchValidationJob : BaseBatchValidationPersistence
    {
        #region Private Members

        /// <summary>
        /// Key names for the job's own values; Version has no prefix and matches no persisted
        /// field.
        /// </summary>
        private static class Constants
        {
            #region Constant Strings

            private const string BatchValidationJobPrefix = "Job_";

            public const string CreationDateUtc = BatchValidationJobPrefix + "creationDateUtc";
            public const string Title = BatchValidationJobPrefix + "title";
            public const string Id = BatchValidationJobPrefix + "id";
            public const string CreatedBy = BatchValidationJobPrefix + "createdBy";
            public const string Type = BatchValidationJobPrefix + "type";
            public const string Status = BatchValidationJobPrefix + "status";
            public const string BatchRunIds = BatchValidationJobPrefix + "batchRunIds";
            public const string Version = "Version";

            #endregion
        }

        #region Private Variables
        [ShouldPersist]
        private Guid _id;

        [ShouldPersist]
        private string _title;

        [ShouldPersist]
        private string _createdBy;

        [ShouldPersist]
        private BatchValidationStatus _status;

        [ShouldPersist]
        private string _type;

        /// <summary>
        /// These three component fields are not marked ShouldPersist, so the count check leaves
        /// them out. Their values are written by merging each component's own ToDictionary output.
        /// </summary>
        private BatchValidationSettings _settings;

        private BatchValidationSchedule _schedule;

        private BatchValidationExecution _executionDetails;

        [ShouldPersist]
        private DateTime _creationDateUtc;

        [ShouldPersist]
        private List<string> _batchRunIds;
        #endregion

        #region IEquatable overloads

        /// <summary>
        /// Compares every field, including settings, schedule and execution details through their
        /// Equals overrides, and compares the run ids in order through the private list overload.
        /// </summary>
        public bool Equals(BatchValidationJob other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return other._id.Equals(_id) && 
                Equals(other._title, _title) &&
                Equals(other._createdBy, _createdBy) &&
                Equals(other._status, _status) &&
                Equals(other._type, _type) &&
                Equals(other._settings, _settings) &&
                Equals(other._schedule, _schedule) &&
                Equals(other._executionDetails, _executionDetails) &&
                other._creationDateUtc.Equals(_creationDateUtc) &&
                Equals(other._batchRunIds);
        }

        /// <summary>
        /// Two null lists are equal and a single null list is not; otherwise the counts and every
        /// position must match, so [a, b] and [b, a] differ.
        /// </summary>
        private bool Equals(List<string> otherBatchRunIds)
        {
            if (null == otherBatchRunIds && null == this._batchRunIds) return true;
            if (null == otherBatchRunIds && null != this._batchRunIds) return false;
            if (null != otherBatchRunIds && null == this._batchRunIds) return false;

            if (ReferenceEquals(this, otherBatchRunIds))
            {
                return true;
            }

            if (this._batchRunIds.Count != otherBatchRunIds.Count)
            {
                return false;
            }

            for (var i = 0; i < otherBatchRunIds.Count; i++)
            {
                if (!this._batchRunIds[i].Equals(otherBatchRunIds[i])) return false;
            }
            return true;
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

            // Requires the exact type, so an instance of a derived class never equals a
            // BatchValidationJob.
            if (obj.GetType() != typeof(BatchValidationJob))
            {
                return false;
            }

            return Equals((BatchValidationJob)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same multiply-by-397-and-XOR scheme as the other batch validation
                // types, with null members contributing 0.
                int result = _id.GetHashCode();
                result = (result * 397) ^ (_title != null ? _title.GetHashCode() : 0);
                result = (result * 397) ^ (_createdBy != null ? _createdBy.GetHashCode() : 0);
                result = (result * 397) ^ _status.GetHashCode();
                result = (result * 397) ^ (_type != null ? _type.GetHashCode() : 0);
                result = (result * 397) ^ (_settings != null ? _settings.GetHashCode() : 0);
                result = (result * 397) ^ (_schedule != null ? _schedule.GetHashCode() : 0);
                result = (result * 397) ^ (_executionDetails != null ? _executionDetails.GetHashCode() : 0);
                result = (result * 397) ^ _creationDateUtc.GetHashCode();
                // The run id list is folded from seed 17 as h * 31 ^ hash(id), so order matters
                // here just as in the ordered comparison.
                result = (result * 397) ^ (_batchRunIds != null ? _batchRunIds.Aggregate(17, (h, id) => (h * 31) ^ (id != null ? id.GetHashCode() : 0)) : 0);

                return result;
            }
        }
        #endregion
        #endregion

        #region Public Properties
        public Guid Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }

        public BatchValidationStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public BatchValidationSettings Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }

        public BatchValidationSchedule Schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        public BatchValidationExecution ExecutionDetails
        {
            get { return _executionDetails; }
            set { _executionDetails = value; }
        }

        public DateTime CreationDateUtc
        {
            get { return _creationDateUtc; }
            internal set { _creationDateUtc = ServerUtilities.RoundDateTimeToSeconds(value); }
        }

        public IEnumerable<string> BatchRunIds
        {
            // Returns the internal list itself, not a copy; it is null until ids are added or read
            // from a dictionary.
            get { return _batchRunIds; }
            // Only a List<string> or null can be assigned; any other IEnumerable throws
            // InvalidCastException at this cast.
            internal set { _batchRunIds = (List<string>)value; }
        }

        public void AddBatchRunId(string id)
        {
            // Null or empty ids are ignored, the list is created on first use, and duplicates are
            // skipped: adding r1 twice leaves one entry.
            if (string.IsNullOrEmpty(id)) return;
            if (_batchRunIds == null) _batchRunIds = new List<string>(1);
            if (!_batchRunIds.Contains(id)) _batchRunIds.Add(id);
        }

        /// <summary>
        /// Joins the ids with commas, so [a, b, c] gives a,b,c. A null or empty list gives an empty
        /// string, which FromDictionary reads back as no ids.
        /// </summary>
        private string BatchRunIdsAsString()
        {
            if (_batchRunIds == null) return string.Empty;
            if (_batchRunIds.Count == 0) return string.Empty;
            var returnString = Convert.ToString(_batchRunIds[0]);
            for (var i = 1; i < _batchRunIds.Count; i++)
            {
                returnString = returnString + "," + _batchRunIds[i];
            }
            return returnString;
        }
        #endregion

        #region Constructors
        public BatchValidationJob()
        {
            // A new job gets a fresh id and the current UTC time; FromDictionary overwrites both
            // when restoring.
            Id = Guid.NewGuid();
            CreationDateUtc = DateTime.UtcNow;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Wraps every read, including the component rebuilds. A missing key, a failed cast or a
        /// partial set of component keys surfaces as ReviewerServerException, with the original as
        /// the inner exception.
        /// </summary>
        public override void FromDictionary(Dictionary<string, object> dictionary)
        {
            try
            {
                Id = (Guid)dictionary[Constants.Id];
                Title = dictionary[Constants.Title] as string;
                CreatedBy = dictionary[Constants.CreatedBy] as string;
                Status = (BatchValidationStatus)dictionary[Constants.Status];
                // The cast unboxes, so the creation date must be stored as a non-null DateTime; it
                // then passes through the rounding setter.
                CreationDateUtc = (DateTime)dictionary[Constants.CreationDateUtc];
                Type = dictionary[Constants.Type] as string;
                Schedule = BatchValidationSchedule.CreateInstance(dictionary);
                // Settings is always created here, unlike Schedule and ExecutionDetails, which
                // stay null when their keys are absent.
                Settings = new BatchValidationSettings();
                Settings.FromDictionary(dictionary);
                ExecutionDetails = BatchValidationExecution.CreateInstance(dictionary);

                // Convert.ToString turns a null entry into an empty string, which leaves the id
                // list unchanged. Because the string is split on commas, an id that contained a
                // comma comes back as separate ids.
                var idsString = Convert.ToString(dictionary[Constants.BatchRunIds]);
                if (!string.IsNullOrEmpty(idsString))
                {
                    var parsedIds = idsString.Split(',');
                    _batchRunIds = new List<string>(parsedIds);
                }
            }
            catch (Exception ex)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.UnableToRetrieveAllKeysFromDictionary, ex);
            }
        }


        /// <summary>
        /// Only the job's own entries are counted, before the components are merged in, since only
        /// they match this class's ShouldPersist fields.
        /// </summary>
        public override Dictionary<string, object> ToDictionary()
        {
            var returnDictionary = new Dictionary<string, object>
                {
                    {Constants.Id, Id},
                    {Constants.Title, Title},
                    {Constants.CreatedBy, CreatedBy},
                    {Constants.Status, Status},
                    {Constants.CreationDateUtc, CreationDateUtc},
                    {Constants.Type, Type},
                    {Constants.Version, "10.6"},                    
                    {Constants.BatchRunIds, BatchRunIdsAsString()}
                };

            //-1 for the added Version entry, which is not a persisted field
            ThrowExceptionIfInconsistent<BatchValidationJob>(returnDictionary.Count - 1);

            // A null component contributes an empty dictionary, so its keys are simply absent from
            // the result.
            var executionDictionary = new Dictionary<string, object>();
            var scheduleDictionary = new Dictionary<string, object>();
            var settingsDictionary = new Dictionary<string, object>();
            
            if (ExecutionDetails != null)
            {
                executionDictionary = ExecutionDetails.ToDictionary();
            }

            if (Schedule != null)
            {
                scheduleDictionary = Schedule.ToDictionary();
            }

            if (Settings != null)
            {
                settingsDictionary = Settings.ToDictionary();
            }

            mergeDictionaries(ref returnDictionary, executionDictionary, scheduleDictionary, settingsDictionary);
            return returnDictionary;
        }

        private void mergeDictionaries(ref Dictionary<string, object> baseDictionary, params Dictionary<string, object>[] otherDictionary)
        {
            // Add throws ArgumentException on a duplicate key, so every merged key must be unique.
            // The Job_, Schedule_ and Execution_ prefixes keep those key sets apart.
            foreach (var item in otherDictionary.SelectMany(dictionary => dictionary))
            {
                baseDictionary.Add(item.Key, item.Value);
            }
        }
 
        #endregion
    }
}

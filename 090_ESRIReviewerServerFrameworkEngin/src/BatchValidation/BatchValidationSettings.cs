/*
 * Holds the settings for one batch validation run (batch job file name and contents, session,
 * user, production workspace and version, a changed-features-only flag and an optional analysis
 * area) and converts them to and from a string-keyed dictionary. ToDictionary writes each field
 * under a "Settings_"-prefixed key and turns the analysis area into a JSON string. FromDictionary
 * reads the same keys back and rebuilds the polygon from that JSON. Equality and hashing cover all
 * eight fields. SerializePolygon reduces the analysis area to a string of its vertices and spatial
 * reference code, so two separately built polygons with the same points count as equal.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework.Engine.Utilities;

namespace ESRI.ReviewerServer.Framework.Engine.BatchValidation
{
    public class BatchValidationSettings : BaseBatchValidationPersistence
    {
        /// <summary>
        /// ChangedFeaturesOnly starts false, and every other field starts null.
        /// </summary>
        public BatchValidationSettings()
        {
            this.ChangedFeaturesOnly = false;
        }

        /// <summary>
        /// Each field marked [ShouldPersist] has a matching key in Constants and an entry in
        /// ToDictionary, and eight fields are marked.
        /// </summary>
        [ShouldPersist]
        private string _batchJobFileContents;
        public string BatchJobFileContents
        {
            get { return _batchJobFileContents; }
            set { _batchJobFileContents = value; }
        }

        [ShouldPersist]
        private string _batchJobFileName;
        public string BatchJobFileName
        {
            get { return _batchJobFileName; }
            set { _batchJobFileName = value; }
        }

        [ShouldPersist]
        private string _sessionId;
        public string SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }

        [ShouldPersist]
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        [ShouldPersist]
        private bool _changedFeaturesOnly;
        public bool ChangedFeaturesOnly
        {
            get { return _changedFeaturesOnly; }
            set { _changedFeaturesOnly = value; }
        }

        [ShouldPersist]
        private string _productionWorkspace;
        public string ProductionWorkspace
        {
            get { return _productionWorkspace; }
            set { _productionWorkspace = value; }
        }

        [ShouldPersist]
        private string _productionWorkspaceVersion;
        public string ProductionWorkspaceVersion
        {
            get { return _productionWorkspaceVersion; }
            set { _productionWorkspaceVersion = value; }
        }

        /// <summary>
        /// Only an IPolygon area takes part in comparison: Equals and GetHashCode cast with "as
        /// IPolygon", so any other geometry type compares as if no area were set.
        /// </summary>
        [ShouldPersist]
        private IGeometry _analysisArea;
        public IGeometry AnalysisArea
        {
            get { return _analysisArea; }
            set { _analysisArea = value; }
        }

        /// <summary>
        /// Each key is the prefix plus a camel-case field name, so SessionId maps to
        /// "Settings_sessionId". Changing a key stops FromDictionary from reading dictionaries
        /// written with the old one.
        /// </summary>
        private static class Constants
        {
            private const string BatchValidationSettingsPrefix = "Settings_";
            public const string BatchJobFileContents = BatchValidationSettingsPrefix + "batchJobFileContents";
            public const string BatchJobFileName = BatchValidationSettingsPrefix + "batchJobFileName";
            public const string SessionId = BatchValidationSettingsPrefix + "sessionId";
            public const string UserName = BatchValidationSettingsPrefix + "userName";
            public const string ChangedFeaturesOnly = BatchValidationSettingsPrefix + "changedFeaturesOnly";
            public const string AnalysisArea = BatchValidationSettingsPrefix + "analysisArea";
            public const string ProductionWorkspace = BatchValidationSettingsPrefix + "productionWorkspace";
            public const string ProductionWorkspaceVersion = BatchValidationSettingsPrefix + "productionWorkspaceVersion";
        }
        /// <summary>
        /// Reads keys with the indexer, so a missing key throws KeyNotFoundException. That failure,
        /// and any other here such as bad polygon JSON, is rethrown as a ReviewerServerException
        /// with code -1 and the original as inner exception.
        /// </summary>
        public override void FromDictionary(Dictionary<string, object> dictionary)
        {
            try
            {
                this.BatchJobFileContents = dictionary[Constants.BatchJobFileContents] as string;
                this.BatchJobFileName = dictionary[Constants.BatchJobFileName] as string;
                this.SessionId = dictionary[Constants.SessionId] as string;
                this.UserName = dictionary[Constants.UserName] as string;
                // The cast throws on a null or non-bool value, whereas the "as string" reads above
                // quietly give null for a value of the wrong type.
                this.ChangedFeaturesOnly = (bool)dictionary[Constants.ChangedFeaturesOnly];
                this.ProductionWorkspace = dictionary[Constants.ProductionWorkspace] as string;
                // ProductionWorkspaceVersion is the only optional key, and when it is absent the
                // property keeps whatever value it already had.
                if (dictionary.ContainsKey(Constants.ProductionWorkspaceVersion))
                    this.ProductionWorkspaceVersion = dictionary[Constants.ProductionWorkspaceVersion] as string;

                // The area arrives as JSON text whose "AnlysisArea" member holds the polygon, as
                // ToDictionary writes it. Null or empty text sets AnalysisArea to null, while text
                // without that member leaves AnalysisArea unchanged.
                string analysisArea = dictionary[Constants.AnalysisArea] as string;
                if (!string.IsNullOrEmpty(analysisArea))
                {
                    JsonObject jsonObj = new JsonObject(analysisArea);
                    JsonObject jsonAnalysisArea;
                    if (jsonObj.TryGetJsonObject("AnlysisArea", out jsonAnalysisArea))
                    {
                        IPolygon analysisAreaPolygon = EngineUtilities.ToPolygon(jsonAnalysisArea);
                        this.AnalysisArea = analysisAreaPolygon;
                    }
                }
                else
                    this.AnalysisArea = null;
            }
            catch (Exception ex)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.UnableToDeserializeBatchValidationSettings, ex);
            }
        }

        /// <summary>
        /// Builds the inverse of FromDictionary: a null AnalysisArea is stored as an empty string,
        /// which FromDictionary turns back into null.
        /// </summary>
        public override Dictionary<string, object> ToDictionary()
        {
            string analysisArea = string.Empty;
            if (this.AnalysisArea != null)
                analysisArea = EngineUtilities.ToJsonObject(this.AnalysisArea as IPolygon, "AnlysisArea").ToJson();

            var dictionary = new Dictionary<string, object> {
               { Constants.BatchJobFileName, this.BatchJobFileName },
               { Constants.BatchJobFileContents, this.BatchJobFileContents },
               { Constants.SessionId, this.SessionId },
               { Constants.UserName, this.UserName },
               { Constants.ChangedFeaturesOnly, this.ChangedFeaturesOnly },
               { Constants.AnalysisArea, analysisArea },
               { Constants.ProductionWorkspace, this.ProductionWorkspace },
               { Constants.ProductionWorkspaceVersion, this.ProductionWorkspaceVersion },
            };

            // Hands the entry count, eight here, to the base-class consistency check before the
            // dictionary is returned.
            this.ThrowExceptionIfInconsistent<BatchValidationSettings>(dictionary.Count);

            return dictionary;
        }

        /// <summary>
        /// Compares the eight persisted fields, with the analysis areas compared by their
        /// SerializePolygon strings. Two null areas therefore match, but the same ring listed from
        /// a different starting vertex does not.
        /// </summary>
        public bool Equals(BatchValidationSettings other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            string serializedPolygon1 = SerializePolygon(other.AnalysisArea as IPolygon);
            string serializedPolygon2 = SerializePolygon(AnalysisArea as IPolygon);

            return Equals(other._batchJobFileContents, _batchJobFileContents) &&
                   Equals(other._batchJobFileName, _batchJobFileName) &&
                   Equals(other._sessionId, _sessionId) &&
                   Equals(other._userName, _userName) &&
                   other._changedFeaturesOnly.Equals(_changedFeaturesOnly) &&
                   Equals(other._productionWorkspace, _productionWorkspace) &&
                   Equals(other._productionWorkspaceVersion, _productionWorkspaceVersion) &&
                   Equals(serializedPolygon1, serializedPolygon2);
        }

        /// <summary>
        /// The exact-type check means an instance of a derived class is never equal to one of this
        /// class.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(BatchValidationSettings)) return false;
            return Equals((BatchValidationSettings)obj);
        }

        /// <summary>
        /// Combines the same fields Equals uses, multiplying by 397 before each XOR. Null strings
        /// contribute 0, and unchecked lets the product wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (_batchJobFileContents != null ? _batchJobFileContents.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_batchJobFileName != null ? _batchJobFileName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_sessionId != null ? _sessionId.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_userName != null ? _userName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _changedFeaturesOnly.GetHashCode();
                hashCode = (hashCode * 397) ^ (_productionWorkspace != null ? _productionWorkspace.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_productionWorkspaceVersion != null ? _productionWorkspaceVersion.GetHashCode() : 0);
                // Hashes the serialized vertices that Equals compares.
                hashCode = (hashCode * 397) ^ SerializePolygon(_analysisArea as IPolygon).GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals(left, right) gives true for two nulls, false when only one is null, and
        /// otherwise calls the Equals(object) override.
        /// </summary>
        public static bool operator ==(BatchValidationSettings left, BatchValidationSettings right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BatchValidationSettings left, BatchValidationSettings right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Writes every point except the last as "X:Y|" in the current culture's default number
        /// format, then appends the spatial reference factory code if there is one; a null polygon
        /// gives an empty string. For example, the ring (0,0),(0,1),(1,1),(1,0),(0,0) yields
        /// "0:0|0:1|1:1|1:0|" followed by the code.
        /// </summary>
        private static string SerializePolygon(IPolygon thePolygon)
        {
            if (thePolygon == null)
                return string.Empty;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            IPointCollection pc = thePolygon as IPointCollection;
            for (int i = 0; i < pc.PointCount - 1; i++)
            {
                IPoint p = pc.get_Point(i);
                sb.AppendFormat("{0}:{1}|", p.X.ToString(), p.Y.ToString());
            }

            if (thePolygon.SpatialReference != null)
                sb.Append(thePolygon.SpatialReference.FactoryCode);

            return sb.ToString();
        }
    }
}

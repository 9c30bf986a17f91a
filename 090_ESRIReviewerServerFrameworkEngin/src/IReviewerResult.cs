using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ReviewerServer.Framework.Engine
{
    /// <summary>
    /// Interface for a single error result from a reviewer operation
    /// </summary>
    public interface IReviewerResult
    {
        /// <summary>
        /// Geomtry object that provides the location of the error on the map
        /// </summary>
        IGeometry Shape { get; }

        /// <summary>
        /// Unique ID within the result set
        /// </summary>
        int RecordId { get; }

        /// <summary>
        /// OBJECTID of the source feature
        /// </summary>
        int ObjectId { get; }

        /// <summary>
        /// The subtype of the origin feature
        /// </summary>
        string Subtype { get; }

        /// <summary>
        /// This field is now deprecated. We use the new "geometry type" field now.
        /// </summary>
        int? ReviewerCategory { get; }

        /// <summary>
        /// String representation if ReviewerCategory
        /// </summary>
        string Category { get; }

        /// <summary>
        /// An enumeration of the five reviewer result types:
        ///     0 = Spatial
        ///     1 = Cell
        ///     2 = Tile
        ///     3 = Attribute
        ///     4 = Check
        /// </summary>
        int? ReviewerCode { get; }

        /// <summary>
        /// The session ID of the review session that generated the result.
        /// </summary>
        int? SessionId { get; }

        /// <summary>
        /// The QC requirement that generated the error
        /// </summary>
        string Checktitle { get; }

        /// <summary>
        /// Name of the source feature class.
        /// May be blank if multiple source feature classes were checked
        /// by the QC requirement.
        /// </summary>
        string OriginTable { get; }

        /// <summary>
        /// Name of the QC requirement that generated the error
        /// </summary>
        string OriginCheck { get; }

        /// <summary>
        /// Reviewer's notes about the error.
        /// This field can be entered by the ArcGIS user at the time the 
        /// error is found.
        /// </summary>
        string Notes { get; }

        /// <summary>
        /// Semi-colon seperated list of parameters used by the 
        /// QC requirement that generated the error
        /// </summary>
        string Parameters { get; }

        /// <summary>
        /// Severity rating for the error that generated the result
        /// </summary>
        int? Severity { get; }

        /// <summary>
        /// Unused
        /// </summary>
        string ReviewStatus { get; }

        /// <summary>
        /// OID of the source feature that generated the error
        /// </summary>
        string Identifier { get; }

        /// <summary>
        /// Name of the user that created the review result
        /// </summary>
        string ReviewTechnician { get; }

        /// <summary>
        /// Date that the review result was created during a review session
        /// </summary>
        string ReviewDate { get; }

        /// <summary>
        /// Name of the editor who resolved/corrected the error
        /// </summary>
        string CorrectionTechnician { get; }

        /// <summary>
        /// Date that the error was corrected by the user
        /// </summary>
        string CorrectionDate { get; }

        /// <summary>
        /// Status of the error.
        /// Valid values {Repaired, Not Repaired, Unsure, Not validated}
        /// </summary>
        string CorrectionStatus { get; }

        /// <summary>
        /// Unused
        /// </summary>
        string VerificationTechnician { get; }

        /// <summary>
        /// Unused
        /// </summary>
        string VerificationDate { get; }

        /// <summary>
        /// Unused
        /// </summary>
        string VerificationStatus { get; }

        /// <summary>
        /// Unused
        /// </summary>
        string QcGrid { get; }

        /// <summary>
        /// ID of the QC run that created the result
        /// </summary>
        string CheckrunId { get; }

        /// <summary>
        /// Numeric geometry type of the error shape; this supersedes ReviewerCategory, which
        /// remains only for callers that still read it. Null when no value was recorded.
        /// </summary>
        int? GeometryType { get; }
        /// <summary>
        /// String identifier of the result, kept separate from the integer RecordId and ObjectId;
        /// callers should not assume it parses as either of them.
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Values of the user defined fields keyed by field name. The keys are expected to match
        /// the names that IReviewerSchema.CustomFieldNames reports for the same workspace.
        /// </summary>
        IDictionary<string, object> CustomFields { get; }
        /// <summary>
        /// UTC form of ReviewDate. The string property and this one describe the same moment, so an
        /// update to one without the other leaves the record inconsistent.
        /// </summary>
        DateTime? ReviewDateUtc { get; }
        /// <summary>
        /// UTC form of CorrectionDate; null while the error has not been corrected.
        /// </summary>
        DateTime? CorrectionDateUtc { get; }
        /// <summary>
        /// UTC form of VerificationDate, which is marked unused, so this is usually null.
        /// </summary>
        DateTime? VerificationDateUtc { get; }
        /// <summary>
        /// Nullable OID of the result row itself, distinct from ObjectId, which points at the
        /// source feature.
        /// </summary>
        int? Oid { get; }
        /// <summary>
        /// Link value stored as an integer despite the GUID in its name; treat it as an opaque
        /// number.
        /// </summary>
        int? LinkGUID { get; }
        /// <summary>
        /// Code looked up in the admin descriptions whose descriptionType is Life_Cycle_Status (7).
        /// </summary>
        int? LifeCycleStatus { get; }
        /// <summary>
        /// Code looked up in the admin descriptions whose descriptionType is Life_Cycle_Phase (8).
        /// </summary>
        int? LifeCyclePhase { get; }
    }
}

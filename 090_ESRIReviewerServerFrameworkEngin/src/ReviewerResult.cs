using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geometry;
using System.Linq;

namespace ESRI.ReviewerServer.Framework.Engine
{
  /// <summary>
  /// Represents an implementation of a reviewer result
  /// </summary>
  public class ReviewerResult : IReviewerResult
  {
    /// <summary>
    /// Zero marks a result that was not read from an existing row of the Reviewer error table.
    /// </summary>
    private const int DefaultObjectId = 0;
    private DateTime? _reviewDateUtc;
    private DateTime? _correctionDateUtc;
    private DateTime? _verifyDateUtc;
    /// <summary>
    /// gets the shape of reviewer results
    /// </summary>
    public IGeometry Shape { get; private set; }
    /// <summary>
    /// gets the record id of the reviewer result
    /// </summary>
    public int RecordId { get; private set; }
    /// <summary>
    /// gets the object id of the reviewer result
    /// </summary>
    public int ObjectId { get; private set; }
    /// <summary>
    /// gets the subtype of the reviewer result
    /// </summary>
    public string Subtype { get; private set; }
    /// <summary>
    /// Gets the reviewer category of the reviewer result
    /// </summary>
    public int? ReviewerCategory { get; private set; }
    /// <summary>
    /// Gets the reviewer category number as a string
    /// </summary>
    public string Category { get; private set; }
    /// <summary>
    /// Gets the reviewer code (unique error identifier) of the reviewer result
    /// </summary>
    public int? ReviewerCode { get; private set; }
    /// <summary>
    /// Gets the session id of the reviewer result
    /// </summary>
    public int? SessionId { get; private set; }
    /// <summary>
    /// Gets the check run title of the reviewer result
    /// </summary>
    public string Checktitle { get; private set; }
    /// <summary>
    /// Gets the origin table, i.e class name, of the reviewer result
    /// </summary>
    public string OriginTable { get; private set; }
    /// <summary>
    /// Gets the origin check title, i.e. routine name, of the reviewer result
    /// </summary>
    public string OriginCheck { get; private set; }
    /// <summary>
    /// Gets the notes related to the reviewer result
    /// </summary>
    public string Notes { get; private set; }
    /// <summary>
    /// Gets the paramters specified for the routine that returned the result.
    /// </summary>
    public string Parameters { get; private set; }
    /// <summary>
    /// Gets the severity level of the reviewer result
    /// </summary>
    public int? Severity { get; private set; }
    /// <summary>
    /// Gets the review status value of the reviewer result.
    /// </summary>
    public string ReviewStatus { get; private set; }
    /// <summary>
    /// Gets the identifier value of the reviewer result. Identifier is a purely user specific
    /// data field that can be associated with errors. It has no effect on server-side logic and
    /// is provided as a mechanism for users to store arbitrary information related to errors.
    /// </summary>
    public string Identifier { get; private set; }
    /// <summary>
    /// Gets the name of the feature review inspector
    /// </summary>
    public string ReviewTechnician { get; private set; }
    /// <summary>
    /// gets the date of the review
    /// </summary>
    public string ReviewDate { get; private set; }
    /// <summary>
    /// gets the name of the technician who corrected the reviewer result
    /// </summary>
    public string CorrectionTechnician { get; private set; }
    /// <summary>
    /// gets the date the correction happened
    /// </summary>
    public string CorrectionDate { get; private set; }
    /// <summary>
    /// gets the value of correction
    /// </summary>
    public string CorrectionStatus { get; private set; }
    /// <summary>
    /// gets the name of the technician who verified the correction
    /// </summary>
    public string VerificationTechnician { get; private set; }
    /// <summary>
    /// gets the date the verification happened
    /// </summary>
    public string VerificationDate { get; private set; }
    /// <summary>
    /// gets the verification status
    /// </summary>
    public string VerificationStatus { get; private set; }
    /// <summary>
    /// Gets the QC Grid of errors (Ex. 3880B11)
    /// </summary>
    public string QcGrid { get; private set; }
    /// <summary>
    /// Gets the ID of the checks that were run in the reviewer session
    /// </summary>
    public string CheckrunId { get; private set; }
    /// <summary>
    /// Gets the shape type of the result
    /// </summary>
    public int? GeometryType { get; private set; }
    /// <summary>
    /// The GUID of the error
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// Dictionary of custom fields
    /// </summary>
    public IDictionary<string, object> CustomFields { get; internal set; }
    /// <summary>
    /// Review field value regarding date
    /// </summary>
    public DateTime? ReviewDateUtc
    {
      // The three UTC date properties keep a value's Kind as Utc, whatever Kind the caller
      // supplied.
      get
      {
        return this._reviewDateUtc;
      }
      private set
      {
        // SpecifyKind only relabels the value and does not convert it. A Local 10:00 is stored as
        // 10:00 UTC, not shifted by the machine's offset. Null and values already marked Utc are
        // stored unchanged.
        if (value.HasValue && value.Value.Kind != DateTimeKind.Utc)
        {
          this._reviewDateUtc = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
        }
        else
        {
          this._reviewDateUtc = value;
        }
      }
    }
    /// <summary>
    /// Correction field value regarding date
    /// </summary>
    public DateTime? CorrectionDateUtc
    {
      get
      {
        return this._correctionDateUtc;
      }
      private set
      {
        // Same rule as ReviewDateUtc: a non-UTC Kind is relabelled as Utc without any time shift.
        if (value.HasValue && value.Value.Kind != DateTimeKind.Utc)
        {
          this._correctionDateUtc = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
        }
        else
        {
          this._correctionDateUtc = value;
        }
      }
    }
    /// <summary>
    /// Verification field value regarding date
    /// </summary>
    public DateTime? VerificationDateUtc
    {
      get
      {
        return this._verifyDateUtc;
      }
      private set
      {
        // Same rule as ReviewDateUtc: a non-UTC Kind is relabelled as Utc without any time shift.
        if (value.HasValue && value.Value.Kind != DateTimeKind.Utc)
        {
          this._verifyDateUtc = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
        }
        else
        {
          this._verifyDateUtc = value;
        }
      }
    }
    /// <summary>
    /// MAX OID field value
    /// </summary>
    public int? Oid { get; private set; }
    /// <summary>
    /// Finds a result in a specified collection by id
    /// </summary>
    /// <param name="strLinkGuid">id to search for</param>
    /// <param name="lstResults">results to search in</param>
    /// <returns></returns>
    public static ReviewerResult FindResultByLinkGuid(string strLinkGuid, IList<IReviewerResult> lstResults)
    {
      // Matches on the Id property, not on LinkGUID, using ordinal string equality. A null
      // strLinkGuid matches only results whose Id is null. The first match decides the result. If
      // that match is an IReviewerResult that is not a ReviewerResult, the "as" cast turns it into
      // null, and later matches are not considered. With no match the method returns null, and a
      // null list throws.
      return (lstResults
            .Where(reviewerResult => reviewerResult.Id == strLinkGuid)
            .Select(reviewerResult => reviewerResult as ReviewerResult)).FirstOrDefault();
    }

    /// <summary>
    /// Gets the LinkGuid field value
    /// </summary>
    public int? LinkGUID { get; private set; }
    /// <summary>
    /// Gets the LifeCycleStatus field value.
    /// </summary>
    public int? LifeCycleStatus { get; private set; }
    /// <summary>
    /// Gets the LifeCyclePhase field value
    /// </summary>
    public int? LifeCyclePhase { get; private set; }

    /// <summary>
    /// Initializes a new instance of the reviewer result with the specified ObjectId.
    /// </summary>
    /// <param name="objectId">Unique identifier for this error (i.e. ObjectId)</param>
    /// <param name="errorGeometry">shape of the reviewer error</param>
    /// <param name="sessionId">The reviewer session id which generated the error</param>
    /// <param name="severity">The severity of the error</param>
    /// <param name="originTable">The feature class from which the error was generated</param>
    /// <param name="reviewStatus">Review status on the error</param>
    /// <param name="reviewTechnician">The technician who is reviewing the error</param>
    /// <param name="subtype">The subtype of the error</param>
    /// <param name="notes">Reviewer notes values of the error</param>
    /// <param name="lifeCycleStatus">LifeCycle status of the error</param>
    /// <param name="lifeCyclePhase">LifeCycle phase the error is at</param>
    /// <param name="_customFields">Dictionary of custom field to value(For AttributedError)</param>
    public ReviewerResult(int objectId, IGeometry errorGeometry, int sessionId, int severity, string originTable, string reviewStatus,
      string reviewTechnician, string notes, int lifeCycleStatus, int lifeCyclePhase, string subtype = null, Dictionary<string, object> _customFields = null)
    {
      // CustomFields is always non-null after construction, so callers can add or read without a
      // null check.
      CustomFields = new Dictionary<string, object>();
      // Entries are copied into a new dictionary, so later adds or removes on the caller's
      // dictionary do not change this result. Values that are reference objects are still shared.
      // The source is a dictionary, so Add cannot meet a duplicate key here.
      if (_customFields != null && 0 < _customFields.Count)
      {
        foreach (KeyValuePair<string, object> customeField in _customFields)
        {
          CustomFields.Add(customeField);
        }
      }
      // This overload takes an ObjectId from the caller, for results that already exist in the
      // error table. Its other assignments match the overload without objectId.
      Shape = errorGeometry;
      ObjectId = objectId;
      SessionId = sessionId;
      Severity = severity;
      OriginTable = originTable;
      ReviewStatus = reviewStatus;
      ReviewTechnician = reviewTechnician;
      Notes = notes;
      Subtype = subtype;
      LifeCycleStatus = lifeCycleStatus;
      LifeCyclePhase = lifeCyclePhase;
    }

    /// <summary>
    /// Initializes a new instance of the reviewer result.
    /// </summary>
    /// <param name="errorGeometry">shape of the reviewer error</param>
    /// <param name="sessionId">The reviewer session id which generated the error</param>
    /// <param name="severity">The severity of the error</param>
    /// <param name="originTable">The feature class from which the error was generated</param>
    /// <param name="reviewStatus">Review status on the error</param>
    /// <param name="reviewTechnician">The technician who is reviewing the error</param>
    /// <param name="subtype">The subtype of the error</param>
    /// <param name="notes">Reviewer notes values of the error</param>
    /// <param name="lifeCycleStatus">LifeCycle status of the error</param>
    /// <param name="lifeCyclePhase">LifeCycle phase the error is at</param>
    public ReviewerResult(IGeometry errorGeometry, int sessionId, int severity, string originTable, string reviewStatus,
      string reviewTechnician, string notes, int lifeCycleStatus, int lifeCyclePhase, string subtype = null)
    {
      // This overload has no custom-field parameter. CustomFields starts empty and is filled later
      // through its internal setter or the dictionary itself.
      CustomFields = new Dictionary<string, object>();
      Shape = errorGeometry;
      SessionId = sessionId;
      Severity = severity;
      OriginTable = originTable;
      ReviewStatus = reviewStatus;
      ReviewTechnician = reviewTechnician;
      Notes = notes;
      Subtype = subtype;
      LifeCycleStatus = lifeCycleStatus;
      LifeCyclePhase = lifeCyclePhase;

      //Default value will be 0, this indicates that this error was NOT an already existing error
      //in the Reviewer error table.
      ObjectId = DefaultObjectId;
    }
    /// <summary>
    /// initializes the dictionary for custom fields of reviewer result
    /// </summary>
    public ReviewerResult()
    {
      // Leaves every other property at its default: null for strings and nullable values, and 0
      // for RecordId and ObjectId. Only CustomFields is set, so it is never null.
      CustomFields = new Dictionary<string, object>();
    }
  }
}

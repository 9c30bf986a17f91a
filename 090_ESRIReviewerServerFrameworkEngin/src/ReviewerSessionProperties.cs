using ESRI.Production.Engine;
using System;

namespace ESRI.ReviewerServer.Framework.Engine
{
  /// <summary>
  /// Immutable settings for one review session; every value is fixed by the constructor.
  /// </summary>
  public class ReviewerSessionProperties
  {
    public ReviewerSessionProperties(string name, string user, string version,
      bool continueOnCheckFailure, bool continueOnDefaultCheckFailure,
      string duplicateOption, bool storeGeometry)
    {
      // The session name is the only required text value. Null or empty fails here, before any
      // property is assigned.
      if (string.IsNullOrEmpty(name))
      {
        throw new ArgumentException("Name parameter must not be empty or null");
      }

      this.SessionName = name;

      // A null or empty user falls back to the account running the process, so UserName is never
      // null or empty.
      if (string.IsNullOrEmpty(user))
      {
        this.UserName = Environment.UserName;
      }
      else
      {
        this.UserName = user;
      }

      // Version is stored as given, including null or empty; no check is made here.
      this.VersionName = version;
      this.ContinueOnCheckFailure = continueOnCheckFailure;
      this.ContinueOnDefaultCheckFailure = continueOnDefaultCheckFailure;
      // duplicateOption must not be null, because GetDuplicateOption calls ToUpper on it and that
      // throws on null.
      this.DuplicateOption = GetDuplicateOption(duplicateOption);
      this.StoreGeometry = storeGeometry;
    }

    /// <summary>
    /// Gets the name of the reviewer session. This value will match the 
    /// value specified as the 'name' parameter of the constructor.
    /// </summary>
    public string
    SessionName { get; private set; }
    /// <summary>
    /// Gets the name of the user that created the session. This value will match the 'user'
    /// parameter of the constructor, or Environment.UserName when that parameter is null or empty.
    /// </summary>
    public string UserName { get; private set; }
    /// <summary>
    /// Gets the name of the current version for a multi-versioned session.
    /// This value will match the 'version' parameter of the constructor.
    /// </summary>
    public string VersionName { get; private set; }
    /// <summary>
    /// Gets a value indicating whether check routines are continue on failure. This value will match
    /// the 'continueOnCheckFailure' parameter of the constructor.
    /// </summary>
    public bool ContinueOnCheckFailure { get; private set; }
    /// <summary>
    /// Gets a value indicating whether check routines are continue on failure, for routines belonging to
    /// the default check. This value will match the 'continueOnDefaultCheckFailure' parameter of the constructor.
    /// </summary>
    public bool ContinueOnDefaultCheckFailure { get; private set; }
    /// <summary>
    /// Gets the duplicate option for this session. This value will match the 
    /// 'duplicateOption' parameter of the constructor.
    /// </summary>
    public reviewerWriteDuplicatesOptions DuplicateOption { get; private set; }
    /// <summary>
    /// Gets a value indicating whether or not result errors returned from IReviewSession will return
    /// geometry data.
    /// </summary>
    public bool StoreGeometry { get; private set; }

    /// <summary>
    /// Maps the option text to the Data Reviewer enum without regard to case. For example "Session"
    /// and "session" both give reviewerWriteDuplicatesOnSession.
    /// </summary>
    private reviewerWriteDuplicatesOptions GetDuplicateOption(string strDuplicateOption)
    {
      switch (strDuplicateOption.ToUpper())
      {
        case "DATABASE":
          return reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOnAllSessions;
        case "SESSION":
          return reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesOnSession;
        case "NONE":
          return reviewerWriteDuplicatesOptions.reviewerNoDuplicates;
        // Any unrecognised text, including an empty string, gives the same result as "NONE" rather
        // than an error.
        default:
          return reviewerWriteDuplicatesOptions.reviewerNoDuplicates;
      }
    }
  }
}

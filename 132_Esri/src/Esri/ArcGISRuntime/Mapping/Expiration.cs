using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RTCore = global::RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
  // Represents the current time validation state of the content, using either a static date and time value or time-variable content (such as a web service).
  public sealed class Expiration
  {
    #region Private variables
    /// <summary>
    /// Read-only wrapper; every property delegates to this core object.
    /// </summary>
    private readonly RTCore.CoreExpiration _coreReference;
    #endregion Private variables

    #region constructor
    private Expiration(RTCore.CoreExpiration coreExpiration)
    {
      _coreReference = coreExpiration;
    }

    [return: NotNullIfNotNull(nameof(coreExpiration))]
    internal static Expiration? CreateFromCore(RTCore.CoreExpiration? coreExpiration)
    {
      return coreExpiration is null ? null : new Expiration(coreExpiration);
    }
    #endregion constructor

    #region properties

    // Returns a date and time value that this content expires on, and becomes invalid for use after.
    public DateTimeOffset DateTime => _coreReference.DateTime?.ToDateTimeOffset() ?? DateTimeOffset.MinValue;

    // Returns true when the content has expired, and may no longer be valid for use.
    public bool IsExpired => _coreReference.IsExpired;

    // Returns the description of this expiration with values, such as the expiration date and time.
    public string? Message => _coreReference.Message;

    // Returns one of the enumerated types, indicating if the expiration is based on a static date and time value, or a time-variable source of content.
    public ExpirationType Type => (ExpirationType)_coreReference.Type;
    #endregion properties
  }
}

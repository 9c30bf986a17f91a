using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
  /// <summary>
  /// Utility trace result.
  /// </summary>
  /// <since>200.4</since>
  public abstract class UtilityTraceResult
  {
    #region private members

    /// <summary>
    /// Built once on first read and reused.
    /// </summary>
    private IReadOnlyList<string>? _lazyWarnings;

    #endregion private members

    #region internal members

    internal CoreUtilityTraceResult CoreUtilityTraceResult { get; }

    /// <summary>
    /// A string based lock to protect the nullable backing fields
    /// </summary>
    private protected readonly object _thisLock = new object();

    /// <summary>
    /// Internal, so subclasses can only be defined within this assembly; they share the private
    /// protected lock for their own caches.
    /// </summary>
    internal UtilityTraceResult(CoreUtilityTraceResult coreReference)
    {
      CoreUtilityTraceResult = coreReference;
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("traceResult")]
    internal static UtilityTraceResult? CreateFromCore(CoreUtilityTraceResult? traceResult)
    {
      // A null core result stays null. Otherwise the core object type picks the subclass; any
      // other kind throws NotSupportedException, so a new core result kind needs its own case
      // below.
      if (traceResult == null)
      {
        return null;
      }

      // Figure out the right type
      return traceResult.ObjectType switch
      {
        CoreUtilityTraceResultObjectType.UtilityElementTraceResult => UtilityElementTraceResult.CreateFromCore((CoreUtilityElementTraceResult)traceResult),
        CoreUtilityTraceResultObjectType.UtilityFunctionTraceResult => UtilityFunctionTraceResult.CreateFromCore((CoreUtilityFunctionTraceResult)traceResult),
        CoreUtilityTraceResultObjectType.UtilityGeometryTraceResult => UtilityGeometryTraceResult.CreateFromCore((CoreUtilityGeometryTraceResult)traceResult),
        _ => throw new NotSupportedException()
      };
    }

    #endregion internal members

    #region public properties

    /// <summary>
    /// Gets any warnings triggered by this trace
    /// returns a collection of warnings as strings
    /// </summary>
    /// <since>200.4</since>
    public IReadOnlyList<string> Warnings => RuntimeLazy.GetNonNull(ref _lazyWarnings, _thisLock, CoreUtilityTraceResult, c => c.Warnings.AsReadOnlyListString());

    /// <summary>
    /// Gets the nearest neighbor result. This is set when the result type includes <see cref="UtilityTraceResultType.NearestNeighbor" />.
    /// </summary>
    /// <since>200.6</since>
    public UtilityNearestNeighborResult NearestNeighborResult => (UtilityNearestNeighborResult)CoreUtilityTraceResult.NearestNeighborResult;

    #endregion public properties
  }
}

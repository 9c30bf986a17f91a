using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
  /// <summary>
  /// Represents the input parameters for a utility network trace.
  /// </summary>
  /// <since>200.4</since>
  public sealed class UtilityTraceParameters
  {
    #region private members

    /// <summary>
    /// Each list is created on first read and the same instance is returned on every later read.
    /// </summary>
    private UtilityElementCollection? _lazyBarriers;
    private UtilityElementCollection? _lazyFilterBarriers;
    private UtilityTraceResultTypeCollection? _lazyResultTypes;
    private UtilityElementCollection? _lazyStartingLocations;
    private UtilityTraceConfiguration? _lazyUtilityTraceConfiguration;
    /// <summary>
    /// The configuration may be null, so this flag separates "not read yet" from "read and found
    /// null".
    /// </summary>
    private bool _lazyUtilityTraceConfigurationInitialized;

    #endregion private members

    #region internal members

    internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceParameters CoreUtilityTraceParameters { get; }

    /// <summary>
    /// A string based lock to protect the nullable backing fields
    /// </summary>
    private readonly object _thisLock = new object();

    /// <summary>
    /// Core-created parameters are wrapped here; the public constructor also ends up here after
    /// building the core object.
    /// </summary>
    private UtilityTraceParameters(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceParameters coreReference)
    {
      CoreUtilityTraceParameters = coreReference;
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("utilityTraceParameters")]
    internal static UtilityTraceParameters? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceParameters? utilityTraceParameters)
    {
      if (utilityTraceParameters != null)
      {
        return new UtilityTraceParameters(utilityTraceParameters);
      }
      return null;
    }

    #endregion internal members

    #region public constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="UtilityTraceParameters"/> class.
    /// </summary>
    /// <param name="traceType">The type of the trace (connected/upstream/downstream/isolation).</param>
    /// <param name="startingLocations">The starting locations of the trace.</param>
    /// <since>200.4</since>
    public UtilityTraceParameters(UtilityTraceType traceType, IEnumerable<UtilityElement> startingLocations) : this(new RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceParameters((RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceType)traceType, UtilityElementsToCoreVector(startingLocations)))
    {
    }

    /// <summary>
    /// Runs while the public constructor's arguments are evaluated, so a null sequence throws
    /// before any core parameters exist. An empty sequence gives an empty vector. The sequence is
    /// enumerated once, in order, and duplicates are added as they come.
    /// </summary>
    internal static RuntimeCoreNet.GeneratedWrappers.CoreVector UtilityElementsToCoreVector(IEnumerable<UtilityElement> startingLocations)
    {
      if (startingLocations == null)
      {
        throw new ArgumentNullException(nameof(startingLocations));
      }

      // The vector is typed for utility elements, matching what FromUtilityElement produces.
      var vector = new RuntimeCoreNet.GeneratedWrappers.CoreVector(RuntimeCoreNet.GeneratedWrappers.CoreElementType.UtilityElement);
      foreach (var startingLocation in startingLocations)
      {
        var utilityElement = RuntimeCoreNet.GeneratedWrappers.CoreElement.FromUtilityElement(startingLocation.CoreUtilityElement);
        vector.Add(utilityElement);
      }

      return vector;
    }
    #endregion public constructors

    #region public properties

    /// <summary>
    /// Gets the barriers.
    /// </summary>
    /// <since>200.4</since>
    public IList<UtilityElement> Barriers => RuntimeLazy.GetNonNull(ref _lazyBarriers, _thisLock, CoreUtilityTraceParameters, c => new UtilityElementCollection(c.Barriers));

    /// <summary>
    /// Gets the filter barriers, as a list.
    /// </summary>
    /// <since>200.4</since>
    public IList<UtilityElement> FilterBarriers => RuntimeLazy.GetNonNull(ref _lazyFilterBarriers, _thisLock, CoreUtilityTraceParameters, c => new UtilityElementCollection(c.FilterBarriers));

    /// <summary>
    /// Gets the output types of this request.
    /// </summary>
    /// <since>200.4</since>
    public IList<UtilityTraceResultType> ResultTypes => RuntimeLazy.GetNonNull(ref _lazyResultTypes, _thisLock, CoreUtilityTraceParameters, c => new UtilityTraceResultTypeCollection(c.ResultTypes));

    /// <summary>
    /// Gets the starting locations, as a list.
    /// </summary>
    /// <since>200.4</since>
    public IList<UtilityElement> StartingLocations => RuntimeLazy.GetNonNull(ref _lazyStartingLocations, _thisLock, CoreUtilityTraceParameters, c => new UtilityElementCollection(c.StartingLocations));

    /// <summary>
    /// Gets the type of the trace (connected, upstream, downstream or isolation).
    /// </summary>
    /// <since>200.4</since>
    public UtilityTraceType TraceType => (UtilityTraceType)CoreUtilityTraceParameters.TraceType;

    /// <summary>
    /// Gets the configuration for this trace.
    /// </summary>
    /// <since>200.5</since>
    public UtilityTraceConfiguration? TraceConfiguration
    {
      get { return RuntimeLazy.Get(ref _lazyUtilityTraceConfiguration, ref _lazyUtilityTraceConfigurationInitialized, _thisLock, CoreUtilityTraceParameters, c => UtilityTraceConfiguration.CreateFromCore(c.TraceConfiguration)); }
      set
      {
        lock (_thisLock)
        {
          // Core and cache are written under the getter's lock so they never disagree.
          CoreUtilityTraceParameters.TraceConfiguration = value?.CoreUtilityTraceConfiguration;
          _lazyUtilityTraceConfiguration = value;
          // Marking the cache as filled keeps an assigned null from being re-read from the core.
          _lazyUtilityTraceConfigurationInitialized = true;
        }
      }
    }

    #endregion public properties
  }
}

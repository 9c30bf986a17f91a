using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
  /// <summary>
  /// Contains networking attribute evaluation parameters, including attributes and operators.
  /// </summary>
  /// <since>200.3</since>
  public sealed class UtilityTraceFunction
  {
    #region private members

    /// <summary>
    /// Each wrapper is built on first read and then reused, so repeated reads return the same
    /// instance.
    /// </summary>
    private UtilityNetworkAttribute _lazyNetworkAttribute;
    private UtilityTraceCondition _lazyCondition;
    /// <summary>
    /// Condition may legitimately be null, so this flag separates "not read yet" from "read and
    /// found null".
    /// </summary>
    private bool _lazyConditionInitialized;

    #endregion private members

    #region internal members

    internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunction CoreUtilityTraceFunction { get; }

    /// <summary>
    /// A string based lock to protect the nullable backing fields
    /// </summary>
    private readonly object _thisLock = new object();

    private UtilityTraceFunction(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunction coreReference)
    {
      CoreUtilityTraceFunction = coreReference;
    }

    /// <summary>
    /// Returns null only for a null input; every other call builds a new wrapper.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("traceFunction")]
    internal static UtilityTraceFunction? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunction? traceFunction)
    {
      if (traceFunction != null)
      {
        return new UtilityTraceFunction(traceFunction);
      }
      return null;
    }

    #endregion internal members

    #region public properties

    /// <summary>
    /// Gets the type of the function.
    /// </summary>
    /// <since>200.3</since>
    public UtilityTraceFunctionType FunctionType => (UtilityTraceFunctionType)CoreUtilityTraceFunction.FunctionType;

    /// <summary>
    /// Gets the network attribute the function is computed on.
    /// </summary>
    /// <since>200.3</since>
    public UtilityNetworkAttribute NetworkAttribute => RuntimeLazy.GetNonNull(ref _lazyNetworkAttribute, _thisLock, CoreUtilityTraceFunction, c => UtilityNetworkAttribute.CreateFromCore(c.NetworkAttribute));

    /// <summary>
    /// Gets or sets the condition that limits which elements the function is computed on.
    /// </summary>
    /// <since>200.3</since>
    public UtilityTraceCondition? Condition
    {
      get { return RuntimeLazy.Get(ref _lazyCondition, ref _lazyConditionInitialized, _thisLock, CoreUtilityTraceFunction, c => UtilityTraceCondition.CreateFromCore(c.Condition)); }
      set
      {
        lock (_thisLock)
        {
          // Both writes happen under the lock the getter is given, so the core value and the
          // cached wrapper stay in step.
          CoreUtilityTraceFunction.Condition = value?.CoreUtilityTraceCondition;
          _lazyCondition = value;
          // Marking the cache as filled keeps an assigned null from being read again from the core
          // on the next get.
          _lazyConditionInitialized = true;
        }
      }
    }

    #endregion public properties
  }
}

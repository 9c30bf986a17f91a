using System;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
  /// <summary>
  /// Represents a utility trace function barrier.
  /// </summary>
  /// <since>200.6</since>
  public sealed class UtilityTraceFunctionBarrier
  {
    #region private members

    /// <summary>
    /// Set by the public constructor; for core-created barriers it is filled on first read.
    /// </summary>
    private UtilityTraceFunction _lazyTraceFunction;

    #endregion private members

    #region internal members

    internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionBarrier CoreUtilityTraceFunctionBarrier { get; }

    /// <summary>
    /// A string based lock to protect the nullable backing fields
    /// </summary>
    private readonly object _thisLock = new object();

    private UtilityTraceFunctionBarrier(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionBarrier coreReference)
    {
      CoreUtilityTraceFunctionBarrier = coreReference;
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("barrier")]
    internal static UtilityTraceFunctionBarrier? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionBarrier? barrier)
    {
      if (barrier != null)
      {
        return new UtilityTraceFunctionBarrier(barrier);
      }
      return null;
    }

    #endregion internal members

    #region public constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="UtilityTraceFunctionBarrier"/> class.
    /// </summary>
    /// <param name="traceFunction">Configures the utility network trace using the given trace function.</param>
    /// <param name="comparisonOperator">Comparison operator for the function.</param>
    /// <param name="value">Comparison value for the trace function.</param>
    /// <since>200.6</since>
    public UtilityTraceFunctionBarrier(UtilityTraceFunction traceFunction, UtilityAttributeComparisonOperator comparisonOperator, object value) : this(CreateCoreUtilityTraceFunctionBarrier(traceFunction, comparisonOperator, value))
    {
      // Caches the caller's own instance, so TraceFunction returns that same object rather than a
      // new wrapper.
      _lazyTraceFunction = traceFunction;
    }

    private static RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionBarrier CreateCoreUtilityTraceFunctionBarrier(UtilityTraceFunction traceFunction, UtilityAttributeComparisonOperator comparisonOperator, object value)
    {
      // The value is checked before the trace function, so when both are null the exception names
      // "value". The converted element is disposed when this method returns, after the core
      // barrier has been built from it.
      using var convertedValue = value?.ToCoreElement() ?? throw new ArgumentNullException(nameof(value));
      // The operator cast carries the numeric value unchanged, so the public and core operator
      // enums must agree value for value.
      return new RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionBarrier(traceFunction?.CoreUtilityTraceFunction ?? throw new ArgumentNullException(nameof(traceFunction)), (RuntimeCoreNet.GeneratedWrappers.CoreUtilityAttributeComparisonOperator)comparisonOperator, convertedValue);
    }

    #endregion public constructors

    #region public properties

    /// <summary>
    /// Gets the <see cref="UtilityAttributeComparisonOperator"/> that determines how to compare the values.
    /// </summary>
    /// <since>200.6</since>
    public UtilityAttributeComparisonOperator ComparisonOperator => (UtilityAttributeComparisonOperator)CoreUtilityTraceFunctionBarrier.ComparisonOperator;

    /// <summary>
    /// Gets the function by which to constrain the trace.
    /// </summary>
    /// <since>200.6</since>
    public UtilityTraceFunction TraceFunction => RuntimeLazy.GetNonNull(ref _lazyTraceFunction, _thisLock, CoreUtilityTraceFunctionBarrier, cr => UtilityTraceFunction.CreateFromCore(cr.TraceFunction));

    /// <summary>
    /// Gets the value to evaluate against.
    /// </summary>
    /// <since>200.6</since>
    public object Value
    {
      get
      {
        // Value is not cached; each read converts the core element again and then disposes it. A
        // null conversion result is reported as InvalidCastException because the property is
        // declared non-null.
        using var value = CoreUtilityTraceFunctionBarrier.Value;
        return value!.GetValueAsObject(true) ?? throw new InvalidCastException();
      }
    }

    #endregion public properties
  }
}

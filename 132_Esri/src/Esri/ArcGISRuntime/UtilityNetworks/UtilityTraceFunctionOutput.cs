using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
  /// <summary>
  /// Represents the output of a utility network trace function.
  /// </summary>
  /// <since>200.6</since>
  public sealed class UtilityTraceFunctionOutput
  {
    #region private members

    /// <summary>
    /// Built on first read and then reused, so repeated reads return the same wrapper.
    /// </summary>
    private UtilityTraceFunction _lazyFunction;
    private object? _lazyResult;
    /// <summary>
    /// Result is null when evaluation failed, so this flag records that it was read and keeps a
    /// null result from being fetched from the core on every access.
    /// </summary>
    private bool _lazyResultInitialized;

    #endregion private members

    #region internal members

    internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionOutput CoreUtilityTraceFunctionOutput { get; }

    /// <summary>
    /// A string based lock to protect the nullable backing fields
    /// </summary>
    private readonly object _thisLock = new object();

    /// <summary>
    /// No public constructor; instances come only from CreateFromCore.
    /// </summary>
    private UtilityTraceFunctionOutput(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionOutput coreReference)
    {
      CoreUtilityTraceFunctionOutput = coreReference;
    }

    /// <summary>
    /// Returns null only for a null input.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("functionOutput")]
    internal static UtilityTraceFunctionOutput? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityTraceFunctionOutput? functionOutput)
    {
      if (functionOutput != null)
      {
        return new UtilityTraceFunctionOutput(functionOutput);
      }
      return null;
    }

    #endregion internal members

    #region public properties

    /// <summary>
    /// Gets the <see cref="UtilityTraceFunction"/> for the trace function output.
    /// </summary>
    /// <since>200.6</since>
    public UtilityTraceFunction Function => RuntimeLazy.GetNonNull(ref _lazyFunction, _thisLock, CoreUtilityTraceFunctionOutput, c => UtilityTraceFunction.CreateFromCore(c.Function));

    /// <summary>
    /// Gets the result value of evaluating the trace function on the network element's associated rows, or null if there was an error.
    /// </summary>
    /// <since>200.6</since>
    public object? Result => RuntimeLazy.Get(ref _lazyResult, ref _lazyResultInitialized, _thisLock, CoreUtilityTraceFunctionOutput, c => c.Result.GetValueAsObject(true));

    #endregion public properties
  }
}

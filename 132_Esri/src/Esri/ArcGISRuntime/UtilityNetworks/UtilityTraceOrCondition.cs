using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UtilityNetworks
{
  /// <summary>
  /// Represents one section of a trace configuration.
  /// </summary>
  /// <since>200.6</since>
  public sealed class UtilityTraceOrCondition : UtilityTraceConditionalExpression
  {
    #region private members

    /// <summary>
    /// Each side is wrapped on first read and the same wrapper is returned thereafter.
    /// </summary>
    private UtilityTraceConditionalExpression _lazyLeftExpression;
    private UtilityTraceConditionalExpression _lazyRightExpression;

    #endregion private members

    #region internal members

    /// <summary>
    /// The cast holds because the only constructor passes a CoreUtilityTraceOrCondition to the
    /// base.
    /// </summary>
    internal CoreUtilityTraceOrCondition CoreUtilityTraceOrCondition => (CoreUtilityTraceOrCondition)CoreUtilityTraceCondition;

    /// <summary>
    /// A string based lock to protect the nullable backing fields
    /// </summary>
    private readonly object _thisLock = new object();

    /// <summary>
    /// Private, so instances come only from CreateFromCore wrapping an existing core condition.
    /// </summary>
    private UtilityTraceOrCondition(CoreUtilityTraceOrCondition coreReference) : base(coreReference)
    {
    }

    /// <summary>
    /// Returns null only for a null input.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("condition")]
    internal static UtilityTraceOrCondition? CreateFromCore(CoreUtilityTraceOrCondition? condition)
    {
      if (condition != null)
      {
        return new UtilityTraceOrCondition(condition);
      }
      return null;
    }

    #endregion internal members

    #region public properties

    /// <summary>
    /// Gets a <see cref="UtilityTraceConditionalExpression"/> that represents the left side of the "or" operator.
    /// </summary>
    /// <since>200.6</since>
    public UtilityTraceConditionalExpression LeftExpression => RuntimeLazy.GetNonNull(ref _lazyLeftExpression, _thisLock, CoreUtilityTraceOrCondition, c => UtilityTraceConditionalExpression.CreateFromCore(c.LeftExpression));

    /// <summary>
    /// Gets a <see cref="UtilityTraceConditionalExpression"/> that represents the right side of the "or" operator.
    /// </summary>
    /// <since>200.6</since>
    public UtilityTraceConditionalExpression RightExpression => RuntimeLazy.GetNonNull(ref _lazyRightExpression, _thisLock, CoreUtilityTraceOrCondition, c => UtilityTraceConditionalExpression.CreateFromCore(c.RightExpression));

    #endregion public properties
  }
}

#if !WindowsCE
#define SILVERLIGHT
#endif
#if !SILVERLIGHT
using System.Collections.Generic;
namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
  /// <summary>
  /// A collection of built-in search conditions.
  /// </summary>
  internal static class ConditionOperators
  {
    private static Dictionary<string, ConditionOperator> _dictionary;
    static ConditionOperators()
    {
      NumericEquals = new ConditionOperator(Properties.Resources.OperatorDisplayStringEquals, "{0} = {1}", Properties.Resources.OperatorDisplayFormatStringEquals);
      LessThan = new ConditionOperator(Properties.Resources.OperatorDisplayStringLessThan, "{0} < {1}", Properties.Resources.OperatorDisplayFormatStringLessThan);
      LessThanOrEquals = new ConditionOperator(Properties.Resources.OperatorDisplayStringLessThanOrEquals, "{0} <= {1}", Properties.Resources.OperatorDisplayFormatStringLessThanOrEquals);
      GreaterThan = new ConditionOperator(Properties.Resources.OperatorDisplayStringGreaterThan, "{0} > {1}", Properties.Resources.OperatorDisplayFormatStringGreaterThan);
      GreaterThanOrEquals = new ConditionOperator(Properties.Resources.OperatorDisplayStringGreaterThanOrEquals, "{0} >= {1}", Properties.Resources.OperatorDisplayFormatStringGreaterThanOrEquals);
      NumericNotEquals = new ConditionOperator(Properties.Resources.OperatorDisplayStringNotEquals, "{0} <> {1}", Properties.Resources.OperatorDisplayFormatStringNotEquals);

      StringEquals = new ConditionOperator(Properties.Resources.OperatorDisplayStringEquals, "{0} = '{1}'", Properties.Resources.OperatorDisplayFormatStringEquals);
      StringNotEquals = new ConditionOperator(Properties.Resources.OperatorDisplayStringNotEquals, "{0} <> '{1}'", Properties.Resources.OperatorDisplayFormatStringNotEquals);
      Like = new ConditionOperator(Properties.Resources.OperatorDisplayStringLike, "{0} LIKE '%{1}%'", Properties.Resources.OperatorDisplayFormatStringLike);

      Between = new ConditionOperator(Properties.Resources.OperatorDisplayStringBetween, "{0} >= {1} AND {0} <= {2}", Properties.Resources.OperatorDisplayFormatStringBetween);

      NotDefined = new ConditionOperator(Properties.Resources.OperatorDisplayNotDefined, "{0} = '{1}' OR {0} IS NULL", Properties.Resources.OperatorDisplayFormatNotDefined);

      _dictionary = new Dictionary<string, ConditionOperator>(10);
      _dictionary.Add("NumericEquals", NumericEquals);
      _dictionary.Add("LessThan", LessThan);
      _dictionary.Add("LessThanOrEquals", LessThanOrEquals);
      _dictionary.Add("GreaterThan", GreaterThan);
      _dictionary.Add("GreaterThanOrEquals", GreaterThanOrEquals);
      _dictionary.Add("NumericNotEquals", NumericNotEquals);

      _dictionary.Add("Between", Between);

      _dictionary.Add("StringEquals", StringEquals);
      _dictionary.Add("StringNotEquals", StringNotEquals);

      _dictionary.Add("NotDefined", NotDefined);
      _dictionary.Add("Like", Like);
    }

    /// <summary>
    /// Gets the corresponding <see cref="ConditionOperator"/> for the given key. 
    /// </summary>
    /// <param name="key">The key.</param>
    /// <returns></returns>
    internal static ConditionOperator GetOperator(string key)
    {
      ConditionOperator op = null;
      _dictionary.TryGetValue(key, out op);
      return op;
    }

    /// <summary>
    /// Gets the corresponding key for the given <see cref="ConditionOperator"/>.
    /// </summary>
    /// <param name="op">The operator.</param>
    /// <returns></returns>
    internal static string GetOperatorKey(ConditionOperator op)
    {
      foreach (var kvp in _dictionary)
        if ((object)kvp.Value == (object)op)
          return kvp.Key;
      return null;
    }

    internal static ConditionOperator Between { get; private set; }

    internal static ConditionOperator NumericEquals { get; private set; }
    internal static ConditionOperator LessThan { get; private set; }
    internal static ConditionOperator LessThanOrEquals { get; private set; }
    internal static ConditionOperator GreaterThan { get; private set; }
    internal static ConditionOperator GreaterThanOrEquals { get; private set; }
    internal static ConditionOperator NumericNotEquals { get; private set; }

    internal static ConditionOperator Like { get; private set; }
    internal static ConditionOperator StringEquals { get; private set; }
    internal static ConditionOperator StringNotEquals { get; private set; }

    internal static ConditionOperator NotDefined { get; private set; }
  }
}
#endif

using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// A search condition operator.
    /// </summary>
    internal class ConditionOperator
    {
        /// <summary>
        /// The two format strings are kept separately, one for the operator text and one for the
        /// text shown to the user.
        /// </summary>
        internal ConditionOperator(string displayString, string operatorFormatString, string displayFormatString)
        {
            this.DisplayString = displayString;
            this.OperatorFormatString = operatorFormatString;
            this.DisplayFormatString = displayFormatString;
        }

        /// <summary>
        /// Gets the condition operator display string.
        /// </summary>
        public string DisplayString { get; private set; }

        /// <summary>
        /// Gets the condition operator format string.
        /// </summary>
        internal string OperatorFormatString { get; private set; }

        /// <summary>
        /// Gets the condition operator display format string.
        /// </summary>
        internal string DisplayFormatString { get; private set; }
        /// <summary>
        /// Returns the display text so list controls bound to these objects show the readable name.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayString;
        }
    }

    /// <summary>
    /// A collection of numeric condition operators.
    /// </summary>
    internal static class NumericOperators
    {
        static NumericOperators()
        {
            // Built once in the static constructor; every caller shares this list, so changing it
            // affects every numeric search.
            Operators = new List<ConditionOperator>(6);

            Operators.Add(ConditionOperators.NumericEquals);
            Operators.Add(ConditionOperators.LessThanOrEquals);
            Operators.Add(ConditionOperators.GreaterThanOrEquals);
            Operators.Add(ConditionOperators.NumericNotEquals);
            // Between is also the only entry in NumericRangeOperators, and both lists hold the
            // same instance.
            Operators.Add(ConditionOperators.Between);
        }

        /// <summary>
        /// Get the list of operators.
        /// </summary>
        internal static IList<ConditionOperator> Operators { get; private set; }
    }

    /// <summary>
    /// A collection of numeric range condition operators.
    /// </summary>
    internal static class NumericRangeOperators
    {
        static NumericRangeOperators()
        {
            Operators = new List<ConditionOperator>(1);
            Operators.Add(ConditionOperators.Between);
        }

        /// <summary>
        /// Get the list of operators.
        /// </summary>
        internal static IList<ConditionOperator> Operators { get; private set; }
    }

    /// <summary>
    /// A collection of string condition operators.
    /// </summary>
    internal static class StringOperators
    {
        static StringOperators()
        {
            // The order added here is the order the operators appear in, and a UI that picks the
            // first entry gets StringEquals.
            Operators = new List<ConditionOperator>();

            Operators.Add(ConditionOperators.StringEquals);
            Operators.Add(ConditionOperators.StringNotEquals);
            Operators.Add(ConditionOperators.NotDefined);
            Operators.Add(ConditionOperators.Like);
        }

        /// <summary>
        /// Get the list of operators.
        /// </summary>
        internal static IList<ConditionOperator> Operators { get; private set; }
    }
}

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// An exception thrown when evaluating an expression in a runtime feature form.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FormExpressionEvaluationException"/> provides access to any errors that may have occurred when evaluating an expression in a runtime <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FormExpressionEvaluationException : ArcGISRuntimeException
    {
        /// <summary>
        /// Kept so ExpressionName can be read from the core error on demand.
        /// </summary>
        private readonly CoreFormExpressionEvaluationError _coreReference;

        /// <summary>
        /// The base receives the core error's own Error, so message and error details come from it.
        /// The wrapper is kept only for ExpressionName.
        /// </summary>
        internal FormExpressionEvaluationException(CoreFormExpressionEvaluationError err) : base(err.Error) => _coreReference = err;

        /// <summary>
        /// Gets the name of the form expression that failed to evaluate.
        /// </summary>
        /// <since>200.3.0</since>
        public string ExpressionName => _coreReference.ExpressionName;
    }

    /// <summary>
    /// An exception thrown when a null value is not allowed.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormNullNotAllowedException"/> provides access to any  error information that may have occurred when an object value is null in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormNullNotAllowedException : ArcGISRuntimeException
    {
        /// <summary>
        /// Each of these exception types differs only by type. A catch or type test therefore tells
        /// which validation rule failed, and the internal constructor means only the library
        /// creates them.
        /// </summary>
        internal FeatureFormNullNotAllowedException(CoreError error) : base(error) {}
    }

    /// <summary>
    /// An exception thrown when the object value does not match its expected type.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormIncorrectValueTypeException"/> provides access to any  error information that may have occurred
    /// when the expected type of an object value does not match in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormIncorrectValueTypeException : ArcGISRuntimeException
    {
        /// <summary>
        /// Raised for a value whose type does not match the field, as opposed to a missing value.
        /// </summary>
        internal FeatureFormIncorrectValueTypeException(CoreError error) : base(error) {}
    }

    /// <summary>
    /// An exception thrown when the value is less than the configured minimum date time.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormLessThanMinimumDateTimeException"/> provides access to any  error information that may have occurred when the value is less than the configured minimum date time in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormLessThanMinimumDateTimeException : ArcGISRuntimeException
    {
        /// <summary>
        /// Paired with the maximum date type below. Each one reports one side of the configured
        /// date range.
        /// </summary>
        internal FeatureFormLessThanMinimumDateTimeException(CoreError error) : base(error) {}
    }

    /// <summary>
    /// An exception thrown when the value is greater than the configured maximum date time.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormExceedsMaximumDateTimeException"/> provides access to any  error information that may have occurred when the value is greater than the configured maximum date time in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormExceedsMaximumDateTimeException : ArcGISRuntimeException
    {
        internal FeatureFormExceedsMaximumDateTimeException(CoreError error) : base(error) {}
    }

    /// <summary>
    /// An exception thrown when the value string length is less than the configured minimum field length.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormLessThanMinimumLengthException"/> provides access to any  error information that may have occurred when the value string length is
    /// less than the configured minimum field length in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormLessThanMinimumLengthException : ArcGISRuntimeException
    {
        /// <summary>
        /// Length checks apply to string values. The numeric range has its own pair of types.
        /// </summary>
        internal FeatureFormLessThanMinimumLengthException(CoreError error) : base(error) {}
    }

    /// <summary>
    /// An exception thrown when the value string length is greater than the configured maximum field length.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormExceedsMaximumLengthException"/> provides access to any  error information that may have occurred when the value string length
    /// is greater than the configured maximum field length in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormExceedsMaximumLengthException : ArcGISRuntimeException
    {
        internal FeatureFormExceedsMaximumLengthException(CoreError error) : base(error) {}
    }

    /// <summary>
    /// An exception thrown when then numeric value is greater than the configured numeric maximum.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormExceedsNumericMaximumException"/> provides access to any  error information that may have occurred when the numeric value
    /// is greater than the configured numeric maximum in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormExceedsNumericMaximumException : ArcGISRuntimeException
    {
        /// <summary>
        /// Paired with the numeric minimum type below. Each one reports one side of the configured
        /// numeric range.
        /// </summary>
        internal FeatureFormExceedsNumericMaximumException(CoreError error) : base(error) {}
    }

    /// <summary>
    /// An exception thrown when the numeric value is less than the configured numeric minimum.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="FeatureFormLessThanNumericMinimumException"/> provides access to any  error information that may have occurred when the numeric value
    /// is less than the configured numeric minimum in a <see cref="FeatureForm"/>.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FeatureFormLessThanNumericMinimumException : ArcGISRuntimeException
    {
        internal FeatureFormLessThanNumericMinimumException(CoreError error) : base(error) {}
    }
}

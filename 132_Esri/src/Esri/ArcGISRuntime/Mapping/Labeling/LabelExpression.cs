/*
 * Wraps a core label expression and exposes its text, which reads and writes straight through to
 * the core object. A static factory picks the public subclass that matches each core expression
 * type.
 */
namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// Represents an expression that can be used for feature labelling.
    /// </summary>
    public abstract class LabelExpression
    {
        internal LabelExpression(RuntimeCoreNet.GeneratedWrappers.CoreLabelExpression coreExpr)
        {
            CoreExpression = coreExpr;
        }

        /// <summary>
        /// Null maps to null, and any core type other than the three listed throws
        /// NotSupportedException, so a new core expression kind needs its own case here.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreExpr")]
        internal static LabelExpression? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLabelExpression? coreExpr) =>
            coreExpr switch
            {
                null => null,
                RuntimeCoreNet.GeneratedWrappers.CoreArcadeLabelExpression e => ArcadeLabelExpression.CreateFromCore(e),
                RuntimeCoreNet.GeneratedWrappers.CoreSimpleLabelExpression e => SimpleLabelExpression.CreateFromCore(e),
                RuntimeCoreNet.GeneratedWrappers.CoreWebmapLabelExpression e => WebmapLabelExpression.CreateFromCore(e),
                _ => throw new NotSupportedException()
            };

        internal RuntimeCoreNet.GeneratedWrappers.CoreLabelExpression CoreExpression { get; }

        /// <summary>
        /// The expression.
        /// </summary>
        public string Expression
        {
            get => CoreExpression.Expression;
            // Null is stored as an empty string, so the getter then returns an empty string rather
            // than null.
            set => CoreExpression.Expression = value ?? string.Empty;
        }
    }
}

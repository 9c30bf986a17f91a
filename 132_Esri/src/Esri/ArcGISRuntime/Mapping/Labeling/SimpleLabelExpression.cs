namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// Expression that is not in valid arcade syntax.
    /// </summary>
    public class SimpleLabelExpression : LabelExpression
    {
        /// <summary>
        /// Private, so every instance wraps a CoreSimpleLabelExpression. This is what lets the cast
        /// in CoreSimpleExpression hold.
        /// </summary>
        private SimpleLabelExpression(RuntimeCoreNet.GeneratedWrappers.CoreSimpleLabelExpression coreExpr) : base(coreExpr)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreExpr")]
        internal static SimpleLabelExpression? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSimpleLabelExpression? coreExpr)
        {
            // A null core gives null. Otherwise every call makes a new wrapper.
            if (coreExpr == null) return null;
            return new SimpleLabelExpression(coreExpr);
        }

        /// <summary>
        /// This cast cannot fail, because every constructor path passes a CoreSimpleLabelExpression
        /// to the base.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreSimpleLabelExpression CoreSimpleExpression => (RuntimeCoreNet.GeneratedWrappers.CoreSimpleLabelExpression)CoreExpression;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleLabelExpression"/> class.
        /// </summary>
        /// <remarks>
        /// <para>Initializes a new instance of the <see cref="SimpleLabelExpression"/> class.</para>
        /// 
        /// </remarks>
        public SimpleLabelExpression() : this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleLabelExpression())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleLabelExpression"/> class.
        /// </summary>
        /// <remarks>
        /// <para>Initializes a new instance of the <see cref="SimpleLabelExpression"/> class.</para>
        /// 
        /// </remarks>
        public SimpleLabelExpression(string simpleExpression) : this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleLabelExpression(simpleExpression ?? string.Empty))
        {
        }
    }
}

namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// Syntax from the legacy Web map label class expression.
    /// </summary>
    public class WebmapLabelExpression : LabelExpression
    {
        /// <summary>
        /// Private, so every instance wraps a CoreWebmapLabelExpression. This is what lets the cast
        /// in CoreWebmapExpression hold.
        /// </summary>
        private WebmapLabelExpression(RuntimeCoreNet.GeneratedWrappers.CoreWebmapLabelExpression coreExpr) : base(coreExpr)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreExpr")]
        internal static WebmapLabelExpression? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreWebmapLabelExpression? coreExpr)
        {
            // A null core gives null. Otherwise every call makes a new wrapper.
            if (coreExpr == null) return null;
            return new WebmapLabelExpression(coreExpr);
        }

        /// <summary>
        /// This cast cannot fail, because every constructor path passes a CoreWebmapLabelExpression
        /// to the base.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreWebmapLabelExpression CoreWebmapExpression => (RuntimeCoreNet.GeneratedWrappers.CoreWebmapLabelExpression)CoreExpression;

        /// <summary>
        /// Initializes a new instance of the <see cref="WebmapLabelExpression"/> class.
        /// </summary>
        /// <remarks>
        /// <para>Initializes a new instance of the <see cref="WebmapLabelExpression"/> class.</para>
        /// 
        /// </remarks>
        public WebmapLabelExpression() : this(new RuntimeCoreNet.GeneratedWrappers.CoreWebmapLabelExpression())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebmapLabelExpression"/> class.
        /// </summary>
        /// <remarks>
        /// <para>Initializes a new instance of the <see cref="WebmapLabelExpression"/> class.</para>
        /// 
        /// </remarks>
        public WebmapLabelExpression(string webmapExpression) : this(new RuntimeCoreNet.GeneratedWrappers.CoreWebmapLabelExpression(webmapExpression ?? string.Empty))
        {
        }
    }
}

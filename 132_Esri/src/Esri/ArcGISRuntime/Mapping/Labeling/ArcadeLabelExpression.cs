using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// A label expression written in Arcade.
    /// </summary>
    public class ArcadeLabelExpression : LabelExpression
    {
        /// <summary>A reference to the 'CoreArcadeLabelExpression'</summary>
        internal CoreArcadeLabelExpression CoreArcadeExpression => (CoreArcadeLabelExpression)CoreExpression;

        /// <summary>
        /// All public constructors lead here. The string constructor turns a null expression into
        /// an empty one before it reaches the native object.
        /// </summary>
        private ArcadeLabelExpression(CoreArcadeLabelExpression coreExpr) : base(coreExpr)
        {
        }

        /// <summary>
        /// A null native expression yields null, and a non-null one always yields a wrapper.
        /// </summary>
        [return: NotNullIfNotNull("coreExpr")]
        internal static ArcadeLabelExpression? CreateFromCore(CoreArcadeLabelExpression? coreExpr) => coreExpr == null ? null : new(coreExpr);

        /// <summary>
        /// Creates an instance of a <see cref="ArcadeLabelExpression" />.
        /// </summary>
        public ArcadeLabelExpression() : this(new CoreArcadeLabelExpression() )
        {
        }

        /// <summary>
        /// Creates an instance of a <see cref="ArcadeLabelExpression" /> with the provided expression.
        /// </summary>
        /// <param name="arcadeExpression">An Arcade expression</param>
        public ArcadeLabelExpression(string arcadeExpression) : this(new CoreArcadeLabelExpression(arcadeExpression ?? string.Empty))
        {
        }
    }
}

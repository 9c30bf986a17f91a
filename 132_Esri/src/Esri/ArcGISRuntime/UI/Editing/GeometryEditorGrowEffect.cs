/*
 * Wraps a core grow-effect object and exposes its two flags as properties that read and write
 * straight through to it, so this class keeps no state of its own.
 */
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.Editing
{
    public sealed class GeometryEditorGrowEffect
    {
        internal CoreGeometryEditorGrowEffect CoreGeometryEditorGrowEffect { get; }

        private GeometryEditorGrowEffect(CoreGeometryEditorGrowEffect coreReference)
        {
            CoreGeometryEditorGrowEffect = coreReference;
        }

        /// <summary>
        /// Null input yields null; otherwise the given core object is wrapped as is, not copied,
        /// and the attribute lets nullable analysis see this.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(growEffect))]
        internal static GeometryEditorGrowEffect CreateFromCore(CoreGeometryEditorGrowEffect growEffect)
        {
            if (growEffect != null)
            {
                return new GeometryEditorGrowEffect(growEffect);
            }
            return null;
        }

        /// <summary>
        /// The public constructor creates its own fresh core object to wrap.
        /// </summary>
        public GeometryEditorGrowEffect() : this(new CoreGeometryEditorGrowEffect())
        {
        }

        public bool ApplyToVertices
        {
            get { return CoreGeometryEditorGrowEffect.ApplyToVertices; }
            set { CoreGeometryEditorGrowEffect.ApplyToVertices = value; }
        }

        public bool ApplyToMidVertices
        {
            get { return CoreGeometryEditorGrowEffect.ApplyToMidVertices; }
            set { CoreGeometryEditorGrowEffect.ApplyToMidVertices = value; }
        }
    }
}

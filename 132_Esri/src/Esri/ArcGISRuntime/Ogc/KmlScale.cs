using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Scale vector for <see cref="Esri.ArcGISRuntime.Ogc.KmlStyle"/>
    /// </summary>
    /// <example><code language="csharp">
    /// <![CDATA[
    /// KmlStyle kmlStyle = new KmlStyle();
    /// kmlStyle.OverallScale = new KmlScale(1.0, 2.0, 3.0);
    /// ]]></code>
    /// </example>
    public sealed class KmlScale : IEquatable<KmlScale>
    {
        /// <summary>
        /// Equality and hashing both defer to this core object, so two scales with the same core
        /// values compare equal even when they are different wrappers.
        /// </summary>
        internal CoreKMLScale CoreKmlScale { get; }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(scale))]
        internal static KmlScale? CreateFromCore(CoreKMLScale? scale)
        {
            // A null core scale maps to null rather than to a zero vector, keeping "no scale set"
            // separate from a scale of (0, 0, 0).
            if (scale != null)
            {
                return new KmlScale(scale);
            }

            return null;
        }

        private KmlScale(CoreKMLScale scale)
        {
            CoreKmlScale = scale;
        }

        /// <summary>
        /// Creates a new <see cref="Esri.ArcGISRuntime.Ogc.KmlScale"/>.
        /// </summary>
        /// <param name="scaleX">The relative scale along the X-axis.</param>
        /// <param name="scaleY">The relative scale along the Y-axis.</param>
        /// <param name="scaleZ">The relative scale along the Z-axis.</param>
        /// <since>200.2</since>
        public KmlScale(double scaleX, double scaleY, double scaleZ) : this(new CoreKMLScale(scaleX, scaleY, scaleZ))
        {
        }

        /// <summary>
        /// The relative scale along the X-axis.
        /// </summary>
        /// <since>200.2</since>
        public double ScaleX => CoreKmlScale.ScaleX;

        /// <summary>
        /// The relative scale along the Y-axis.
        /// </summary>
        /// <since>200.2</since>
        public double ScaleY => CoreKmlScale.ScaleY;

        /// <summary>
        /// The relative scale along the Z-axis.
        /// </summary>
        /// <since>200.2</since>
        public double ScaleZ => CoreKmlScale.ScaleZ;

        /// <since>200.2</since>
        public bool Equals(KmlScale? other)
        {
            // A null argument gives false before the core is touched; the core decides equality
            // for any non-null scale.
            return other != null && CoreKmlScale.IsEqual(other.CoreKmlScale);
        }

        /// <since>200.2</since>
        public override bool Equals(object? other)
        {
            return Equals(other as KmlScale);
        }

        /// <since>200.2</since>
        public override int GetHashCode()
        {
            // The hash comes from the core's own hash, which keeps it consistent with IsEqual; a
            // custom Equals that dropped this pairing would break dictionary lookups.
            return CoreKmlScale.Hash().GetHashCode();
        }
    }
}

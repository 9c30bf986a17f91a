using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// The dash or gap sizes of a dashed line.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Dashes or gaps are the size of those segments that make up a dashed line. The units of measurement will always be in points. When creating a dash
    /// or gap, specify all unique sizes of dashes and gaps that you would like for a dashed line. For example, a dash template of 3,1 would create a line
    /// of 3 dashes separated by single gaps.
    /// </para>
    /// </remarks>
    /// <seealso cref="Symbology.GeometricEffect"/>
    /// <seealso cref="Symbology.GeometricEffectDashOffsetFlags"/>
    /// <seealso cref="Symbology.LineSymbol.Offset"/>
    public sealed class DashGeometricEffect : GeometricEffect
    {
        /// <summary>
        /// Created on first read and then reused; the list is a live view, so changes to it alter
        /// the core dash template.
        /// </summary>
        private IList<double>? _lazyDashTemplate;

        internal CoreDashGeometricEffect CoreDashGeometricEffect => (CoreDashGeometricEffect)CoreGeometricEffect;

        private readonly object _thisLock = new object();

        private DashGeometricEffect(CoreDashGeometricEffect coreDashGeometricEffect) : base(coreDashGeometricEffect)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDashGeometricEffect))]
        internal static DashGeometricEffect? CreateFromCore(CoreDashGeometricEffect? coreDashGeometricEffect)
        {
            // A plain new wrapper is built on each call here, unlike the CreateInstanceOwner
            // pattern used by the symbol and renderer types.
            return coreDashGeometricEffect == null ? null : new DashGeometricEffect(coreDashGeometricEffect);
        }

        /// <summary>
        /// Creates a new instance of <see cref="DashGeometricEffect"/>.
        /// </summary>
        public DashGeometricEffect() : this(new CoreDashGeometricEffect())
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="DashGeometricEffect"/>.
        /// </summary>
        /// <param name="dashTemplate">The pattern of dashes in the line.</param>
        /// <exception cref="System.ArgumentNullException">The <paramref name="dashTemplate"/> argument is null.</exception>
        public DashGeometricEffect(IEnumerable<double> dashTemplate) : this(new CoreDashGeometricEffect(DashTemplateToCoreVector(dashTemplate ?? throw new ArgumentNullException(nameof(dashTemplate)))))
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="DashGeometricEffect"/>.
        /// </summary>
        /// <param name="dashTemplate">The pattern of dashes in the line.</param>
        public DashGeometricEffect(params double[] dashTemplate) : this(new CoreDashGeometricEffect(DashTemplateToCoreVector(dashTemplate)))
        {
        }

        /// <summary>
        /// Values are copied in enumeration order, which sets the alternating dash and gap order.
        /// An empty sequence gives an empty template.
        /// </summary>
        private static CoreVector DashTemplateToCoreVector(IEnumerable<double> template)
        {
            var coreVector = new CoreVector(CoreElementType.Float64);
            foreach (double item in template)
            {
                coreVector.Add(CoreElement.FromFloat64(item));
            }
            return coreVector;
        }

        /// <summary>
        /// Gets the collection of dashes and gaps that define a dashed line.
        /// </summary>
        /// <remarks>
        /// The dash template is akin to a bitmap mask for the width of a dashed line symbol. Each element of
        /// this collection defines the length of contiguous "on" or "off" lengths of a line.
        /// </remarks>
        public IList<double> DashTemplate => RuntimeLazy.GetNonNull(ref _lazyDashTemplate, _thisLock, CoreDashGeometricEffect, c => new DoubleObservableCollection(c.DashTemplate));
    }
}

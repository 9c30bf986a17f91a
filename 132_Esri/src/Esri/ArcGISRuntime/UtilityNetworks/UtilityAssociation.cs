using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System;

namespace Esri.ArcGISRuntime.UtilityNetworks {
    /// <summary>
    /// Represents an association in a utility network.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each type of association has its own attribution.
    /// </para>
    /// </remarks>
    public sealed class UtilityAssociation {
        private UtilityElement? _lazyFromElement;

        private object? _lazyGlobalId;

        private UtilityElement? _lazyToElement;

        private Geometry.Geometry? _lazyGeometry;
        private bool _lazyGeometryInitialized;

        internal CoreUtilityAssociation CoreUtilityAssociation { get; }

#if NET
        private readonly object _thisLock = new();
#else
        private readonly object _thisLock = new object();
#endif

        private UtilityAssociation(CoreUtilityAssociation coreReference) {
            CoreUtilityAssociation = coreReference;
        }

        [return: NotNullIfNotNull(nameof(association))]
        internal static UtilityAssociation? CreateFromCore(CoreUtilityAssociation? association)
        {
            if (association == null)
                return null;
        
            return new UtilityAssociation(association);
        }

        /// <summary>
        /// Gets the type of this association.
        /// </summary>
        public UtilityAssociationType AssociationType => (UtilityAssociationType)CoreUtilityAssociation.AssociationType;

        /// <summary>
        /// Gets the element for the edge.
        /// </summary>
        /// <remarks>
        /// <para>
        /// May be null if the edge is in a source that is not configured for export in the CB options.
        /// The element does not have any terminal information, as it is typically not part of a trace.
        /// </para>
        /// <para>
        /// This will throw an <see cref="ArcGISRuntimeException"/> if not null and the user does not have privileges
        /// for accessing the network source.
        /// </para>
        /// </remarks>
        public UtilityElement? FromElement => RuntimeLazy.GetNonNull(ref _lazyFromElement, _thisLock, CoreUtilityAssociation, static c => UtilityElement.CreateFromCore(c.FromElement));

        /// <summary>
        /// Gets the global ID of the underlying feature for non-containment associations.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The global ID may not be valid if the user does not have privileges for accessing the network source.
        /// </para>
        /// </remarks>
        public Guid GlobalId => RuntimeLazy.GetNonNull(ref _lazyGlobalId, _thisLock, CoreUtilityAssociation, static c => c.GlobalId.ToGuid());

        /// <summary>
        /// Gets whether containment visibility is on for the containment association.
        /// </summary>
        public bool IsContainmentVisible => CoreUtilityAssociation.IsContainmentVisible;

        /// <summary>
        /// Gets the element for a non-containment association.
        /// </summary>
        /// <remarks>
        /// <para>
        /// May be null if the edge is in a source that is not configured for export in the CB options.
        /// In this case, <see cref="FromElement"/> must be non-null.
        /// The element does not have any terminal information, as it is typically not part of a trace.
        /// </para>
        /// <para>
        /// This will throw an <see cref="ArcGISRuntimeException"/> if not null and the user does not have privileges
        /// for accessing the network source.
        /// </para>
        /// </remarks>
        public UtilityElement? ToElement => RuntimeLazy.GetNonNull(ref _lazyToElement, _thisLock, CoreUtilityAssociation, static c => UtilityElement.CreateFromCore(c.ToElement));

        /// <summary>
        /// Gets the geometry of this association.
        /// </summary>
        public Geometry.Geometry? Geometry => RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreUtilityAssociation, static cr => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(cr.Geometry, false, null));

        /// <summary>
        /// Gets the fraction along the edge at which an attachment association is located.
        /// </summary>
        public double FractionAlongEdge => CoreUtilityAssociation.FractionAlongEdge;
    }
}

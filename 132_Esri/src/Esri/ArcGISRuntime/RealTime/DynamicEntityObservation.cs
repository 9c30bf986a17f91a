using System;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    /// <summary>
    /// Two wrappers are equal when their ObservationId values match, even if they are distinct
    /// instances; the hash comes from the same id, so they group together in hash sets.
    /// </summary>
    public sealed class DynamicEntityObservation : GeoElement, IEquatable<DynamicEntityObservation>
    {
        // Backing fields for properties.
        private Geometry.Geometry? _lazyGeometry;
        private bool _lazyGeometryInitialized;

        /// <summary>
        /// The base class holds the Core object; this cast holds because the only constructor
        /// passes in a CoreDynamicEntityObservation.
        /// </summary>
        internal CoreDynamicEntityObservation CoreDynamicEntityObservation => (CoreDynamicEntityObservation)CoreGeoElement;

        #region constructors

        /// <summary>
        /// The base GeoElement keeps the Core object, and the cast property above reads it back.
        /// </summary>
        internal DynamicEntityObservation(CoreDynamicEntityObservation coreDynamicEntityObservation) : base(coreDynamicEntityObservation)
        {
        }

        #endregion constructors

        #region factory

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreDynamicEntityObservation")]
        internal static DynamicEntityObservation? CreateFromCore(CoreDynamicEntityObservation? coreDynamicEntityObservation)
        {
            return coreDynamicEntityObservation is null ? null : new DynamicEntityObservation(coreDynamicEntityObservation);
        }

        #endregion factory

        #region properties

        public override Geometry.Geometry? Geometry
        {
            // The lock here belongs to the base class. The wrapper is built once and cached, and a
            // null geometry is cached as well.
            get { return RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreDynamicEntityObservation, (c) => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry)); }
            set
            {
                throw new NotSupportedException("Setting DynamicEntityObservation.Geometry is not supported.");
            }
        }
        
        /// <summary>The Id of this observation.</summary>
        public long ObservationId => (long)CoreDynamicEntityObservation.ObservationId;

        #endregion properties

        #region methods

        /// <summary>Gets the parent dynamic entity.</summary>
        public DynamicEntity GetDynamicEntity()
        {
            // This is not cached, so each call asks Core for the parent again.
            return DynamicEntity.CreateFromCore(CoreDynamicEntityObservation.GetDynamicEntity());
        }

        #endregion methods
        
        #region IEquatable<DynamicEntityObservation> support

        /// <summary>Determines whether the specified <see cref="DynamicEntityObservation"/> is equal to this <see cref="DynamicEntityObservation"/>.
        /// </summary>
        /// <returns>True if the specified <see cref="DynamicEntityObservation"/> object is equal to this
        /// <see cref="DynamicEntityObservation"/>.</returns>
        public bool Equals(DynamicEntityObservation? dynamicEntityObservation)
        {
            // Handle null.
            if (dynamicEntityObservation == null)
                return false;

            // Handle reference cases.
            if (ReferenceEquals(this, dynamicEntityObservation))
                return true;

            // Check that the ObservationIds are the same.
            return ObservationId == dynamicEntityObservation.ObservationId;
        }

        /// <summary>Compares this <see cref="DynamicEntityObservation"/> to the specified object for equality.</summary>
        /// <returns>True if the specified object is equal to this <see cref="DynamicEntityObservation"/>.</returns>
        public override bool Equals(object? other) => Equals(other as DynamicEntityObservation);

        /// <summary>Returns this <see cref="DynamicEntityObservation"/>'s hash code.</summary>
        /// <returns>This <see cref="DynamicEntityObservation"/>'s hash code.</returns>
        /// <remarks>A hash code for the current <see cref="DynamicEntityObservation"/>, suitable for use in
        ///          hashing algorithms and data structures such as a hash table.</remarks>
        public override int GetHashCode() => ObservationId.GetHashCode();
        
        #endregion IEquatable<DynamicEntityObservation> support
    }
}

using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Rest of CoordinateSystem. A catalog entry is a light-weight instance holding only its well-known
    /// id; the native spatial reference behind it is made when a member needs it.
    /// </summary>
    public sealed partial class CoordinateSystem
    {
        public CoordinateSystem(int id)
        {
            _id = id;
            _pathAndFileName = null;
            OnConstruction();
        }

        unsafe private esriGeometry.ISpatialReference* _pwISpatialReference
        {
            get
            {
                fixed (esriGeometry.ISpatialReference** pCachedValue = &_pwFieldISpatialReference)
                {
                    return _core.GetCachedSpatialReference(this, pCachedValue);
                }
            }
        }

        unsafe private esriGeometry.ISpatialReferenceResolution* _pwISpatialReferenceResolution
        {
            get
            {
                fixed (esriGeometry.ISpatialReferenceResolution** pCachedValue = &_pwFieldISpatialReferenceResolution)
                {
                    return _core.GetCachedSpatialReferenceResolution(this, pCachedValue);
                }
            }
        }

        unsafe private esriGeometry.ISpatialReferenceTolerance* _pwISpatialReferenceTolerance
        {
            get
            {
                fixed (esriGeometry.ISpatialReferenceTolerance** pCachedValue = &_pwFieldISpatialReferenceTolerance)
                {
                    return _core.GetCachedSpatialReferenceTolerance(this, pCachedValue);
                }
            }
        }

        /// <summary>
        /// Makes the native spatial reference from the id or the projection file.
        /// </summary>
        private void AttachSpatialReference()
        {
            // One with a well-known id stays light-weight, like a catalog entry.
            if (_id.HasValue)
                return;
            throw NativeHalf.NotAvailable();
        }

        /// <summary>
        /// The well-known id; a light-weight instance answers without its native object.
        /// </summary>
        public int Id
        {
            get
            {
                EntryPointLazy();
                if (_id.HasValue)
                {
                    return _id.Value;
                }
                EntryPoint();
                throw NativeHalf.NotAvailable();
            }
        }

        public string Name
        {
            get
            {
                EntryPoint();
                throw NativeHalf.NotAvailable();
            }
        }

        /// <summary>
        /// Geographic or projected, from the id ranges the well-known ids are given in: 4000-4999,
        /// 37000-37999 and 104000-104999 are geographic systems.
        /// </summary>
        public CoordinateSystemType Type
        {
            get
            {
                EntryPointLazy();
                if (!_id.HasValue)
                {
                    EntryPoint();
                    throw NativeHalf.NotAvailable();
                }
                int id = _id.Value;
                if (id == 0)
                {
                    return CoordinateSystemType.Unknown;
                }
                if ((id >= 4000 && id < 5000) || (id >= 37000 && id < 38000) || (id >= 104000 && id < 105000))
                {
                    return CoordinateSystemType.Geographic;
                }
                return CoordinateSystemType.Projected;
            }
        }

        public CoordinateSystem BaseGeographicCoordinateSystem
        {
            get
            {
                if (Type == CoordinateSystemType.Geographic)
                {
                    return this;
                }
                EntryPoint();
                throw NativeHalf.NotAvailable();
            }
        }
    }
}

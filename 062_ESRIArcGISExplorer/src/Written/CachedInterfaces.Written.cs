/*
 * Gives each managed wrapper private or internal properties that each hand back one native
 * interface pointer. Every getter pins the wrapper's backing pointer field with fixed and passes
 * that field's address, along with the wrapper itself, to a matching _core method, whose return
 * value is the pointer the caller uses. Pinning is required because each field lives inside a
 * class instance that the garbage collector may move, and C# only allows its address to be taken
 * inside a fixed block. A wrapper with several interfaces keeps one backing field per interface,
 * so each interface is cached on its own.
 */
using ESRI.ArcGISExplorer.Internal;

// Rest of the wrappers: each native interface of a wrapper is asked for once and kept in its field.

namespace ESRI.ArcGISExplorer.Data
{
    public sealed partial class Column
    {
        /// <summary>
        /// Column keeps IField and IFieldEdit in separate backing fields. Each is pinned and passed
        /// to its own _core method, so obtaining one does not touch the other's field.
        /// </summary>
        unsafe private esriGeoDatabase.IField* _pwIField
        {
            get
            {
                fixed (esriGeoDatabase.IField** pCachedValue = &_pwFieldIField)
                {
                    // The pinned address stays valid only until this return leaves the fixed
                    // block, so the _core call must finish using it before it returns.
                    return _core.CachedIField(this, pCachedValue);
                }
            }
        }

        unsafe private esriGeoDatabase.IFieldEdit* _pwIFieldEdit
        {
            get
            {
                fixed (esriGeoDatabase.IFieldEdit** pCachedValue = &_pwFieldIFieldEdit)
                {
                    return _core.CachedIFieldEdit(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class ColumnCollection
    {
        /// <summary>
        /// ColumnCollection's _core methods use a GetCached prefix, while Column's use Cached. When
        /// adding an accessor, take the method name from the wrapper's own _core rather than
        /// copying a neighbour.
        /// </summary>
        unsafe private esriGeoDatabase.IFields* _pwIFields
        {
            get
            {
                fixed (esriGeoDatabase.IFields** pCachedValue = &_pwFieldIFields)
                {
                    return _core.GetCachedFields(this, pCachedValue);
                }
            }
        }

        unsafe private esriGeoDatabase.IFieldsEdit* _pwIFieldsEdit
        {
            get
            {
                fixed (esriGeoDatabase.IFieldsEdit** pCachedValue = &_pwFieldIFieldsEdit)
                {
                    return _core.GetCachedFieldsEdit(this, pCachedValue);
                }
            }
        }
    }

    internal sealed partial class Cursor
    {
        unsafe private esriGeoDatabase.ICursor* _pwICursor
        {
            get
            {
                fixed (esriGeoDatabase.ICursor** pCachedValue = &_pwFieldICursor)
                {
                    return _core.CachedICursor(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class DataFileData
    {
        /// <summary>
        /// IGDSData comes from the esriGeoDatabaseDistributed namespace rather than
        /// esriGeoDatabase, but it follows the same pin-and-pass pattern.
        /// </summary>
        unsafe private esriGeoDatabaseDistributed.IGDSData* _pwIGDSData
        {
            get
            {
                fixed (esriGeoDatabaseDistributed.IGDSData** pCachedValue = &_pwFieldIGDSData)
                {
                    return _core.GetCachedGdsData(this, pCachedValue);
                }
            }
        }
    }

    public sealed unsafe partial class GPDataFile
    {
        unsafe private esriGeoprocessing.IGPDataFile* _pwIGPDataFile
        {
            get
            {
                fixed (esriGeoprocessing.IGPDataFile** pCachedValue = &_pwFieldIGPDataFile)
                {
                    return _core.GetCachedDataFile(this, pCachedValue);
                }
            }
        }
    }

    public sealed unsafe partial class GPRasterData
    {
        unsafe private esriGeoprocessing.IGPRasterData* _pwIGPRasterData
        {
            get
            {
                fixed (esriGeoprocessing.IGPRasterData** pCachedValue = &_pwFieldIGPRasterData)
                {
                    return _core.GetCachedRasterData(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class GPRecordSet
    {
        unsafe private esriGeoprocessing.IGPRecordSet* _pwIGPRecordSet
        {
            get
            {
                fixed (esriGeoprocessing.IGPRecordSet** pCachedValue = &_pwFieldIGPRecordSet)
                {
                    return _core.GetCachedRecordSet(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class Index
    {
        /// <summary>
        /// Index, like Column, pairs a plain interface with its edit interface, each in its own
        /// field with its own _core method.
        /// </summary>
        unsafe private esriGeoDatabase.IIndex* _pwIIndex
        {
            get
            {
                fixed (esriGeoDatabase.IIndex** pCachedValue = &_pwFieldIIndex)
                {
                    return _core.CachedIIndex(this, pCachedValue);
                }
            }
        }

        unsafe private esriGeoDatabase.IIndexEdit* _pwIIndexEdit
        {
            get
            {
                fixed (esriGeoDatabase.IIndexEdit** pCachedValue = &_pwFieldIIndexEdit)
                {
                    return _core.CachedIIndexEdit(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class VersionInfo
    {
        unsafe private esriGeoDatabase.IVersionInfo* _pwIVersionInfo
        {
            get
            {
                fixed (esriGeoDatabase.IVersionInfo** pCachedValue = &_pwFieldIVersionInfo)
                {
                    return _core.GetCachedVersionInfo(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class ArcSDEConnectionProperties
    {
        /// <summary>
        /// This is the native property set that holds the connection settings.
        /// SyncVersionProperties takes a pointer of the same type.
        /// </summary>
        unsafe private esriSystem.IPropertySet* _pwIPropertySet
        {
            get
            {
                fixed (esriSystem.IPropertySet** pCachedValue = &_pwFieldIPropertySet)
                {
                    return _core.GetCachedPropertySet(this, pCachedValue);
                }
            }
        }
    }

}

namespace ESRI.ArcGISExplorer.Data.Internal
{
    public sealed partial class RecordSet
    {
        /// <summary>
        /// GetCachedRecordSet has the same name as GPRecordSet's accessor method. C# chooses the
        /// overload from the wrapper type and the IRecordSet** argument, so changing either type
        /// changes which method is bound.
        /// </summary>
        unsafe private esriGeoDatabase.IRecordSet* _pwIRecordSet
        {
            get
            {
                fixed (esriGeoDatabase.IRecordSet** pCachedValue = &_pwFieldIRecordSet)
                {
                    return _core.GetCachedRecordSet(this, pCachedValue);
                }
            }
        }
    }

}

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class GeographicTransformation
    {
        unsafe private esriGeometry.IGeoTransformation* _pwIGeoTransformation
        {
            get
            {
                fixed (esriGeometry.IGeoTransformation** pCachedValue = &_pwFieldIGeoTransformation)
                {
                    return _core.GetCachedGeoTransformation(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class Multipatch
    {
        /// <summary>
        /// The wrapper is spelled Multipatch, while the native interface, its field and the _core
        /// method use MultiPatch, so search for both spellings when renaming.
        /// </summary>
        unsafe private esriGeometry.IMultiPatch* _pwIMultiPatch
        {
            get
            {
                fixed (esriGeometry.IMultiPatch** pCachedValue = &_pwFieldIMultiPatch)
                {
                    return _core.GetCachedIMultiPatch(this, pCachedValue);
                }
            }
        }
    }

    public sealed partial class Polygon
    {
        /// <summary>
        /// Polygon keeps two native views, IGeometryCollection and IPolygon, in separate fields,
        /// and each getter pins only its own field.
        /// </summary>
        unsafe private esriGeometry.IGeometryCollection* _pwIGeometryCollection
        {
            get
            {
                fixed (esriGeometry.IGeometryCollection** pCachedValue = &_pwFieldIGeometryCollection)
                {
                    return _core.GetCachedIGeometryCollection(this, pCachedValue);
                }
            }
        }

        unsafe private esriGeometry.IPolygon* _pwIPolygon
        {
            get
            {
                fixed (esriGeometry.IPolygon** pCachedValue = &_pwFieldIPolygon)
                {
                    return _core.GetCachedIPolygon(this, pCachedValue);
                }
            }
        }
    }

    public sealed unsafe partial class Polyline
    {
        /// <summary>
        /// Polyline caches a single interface, IPolyline, in the same way.
        /// </summary>
        unsafe private esriGeometry.IPolyline* _pwIPolyline
        {
            get
            {
                fixed (esriGeometry.IPolyline** pCachedValue = &_pwFieldIPolyline)
                {
                    return _core.GetCachedIPolyline(this, pCachedValue);
                }
            }
        }
    }

}

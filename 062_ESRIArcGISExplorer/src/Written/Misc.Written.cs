/*
 * Adds members to partial wrapper classes in the geometry, data, internal and mapping namespaces.
 * Polygon.Area computes a signed shoelace area over the rings of a detached polygon, which it
 * reads through RingCount and GetRing. GetInstalledBasemaps scans the basemaps folder on its first
 * call and keeps the result in the static _basemaps field, which it returns on every later call.
 * The two layer constructors wrap a native layer pointer in handle objects and then call
 * OnConstruction. Many of the other members, including the CreateFromXmlString factories, throw
 * the exception returned by NativeHalf.NotAvailable instead of producing a value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using ESRI.ArcGISExplorer.Internal;

// Rest of the remaining classes: geoprocessing values, record sets, zip archives and server layers
// are native objects; the basemap list and polygon area need no engine.

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class Polygon
    {
        /// <summary>
        /// The planar area: outer rings (clockwise) count positive, holes (anticlockwise) negative.
        /// </summary>
        public double Area
        {
            get
            {
                // Only a detached polygon's rings can be summed here; for an attached polygon the
                // property throws the exception from NativeHalf.NotAvailable.
                EntryPointLazy();
                if (Attached)
                    throw NativeHalf.NotAvailable();
                // Example: the unit square listed clockwise as (0,0), (0,1), (1,1), (1,0) gives
                // terms 0, -1, -1 and 0, so twice is -2 and the ring adds +1. The same square
                // listed anticlockwise adds -1, which is how a hole is subtracted. A polygon with
                // no rings returns 0.
                double area = 0.0;
                for (int r = 0; r < RingCount; r++)
                {
                    IList<Point> ring = GetRing(r);
                    // This is twice the signed area of one ring. Each point is paired with the
                    // next, and the modulo pairs the last point with the first, so the ring is
                    // closed whether or not its first point is repeated at the end; a repeated
                    // closing point adds a zero term. An empty ring skips the loop and adds
                    // nothing.
                    double twice = 0.0;
                    for (int i = 0; i < ring.Count; i++)
                    {
                        Point a = ring[i];
                        Point b = ring[(i + 1) % ring.Count];
                        twice += a.X * b.Y - b.X * a.Y;
                    }
                    // The shoelace sum is positive for anticlockwise rings.
                    area -= twice / 2.0;
                }
                return area;
            }
        }
    }
}

namespace ESRI.ArcGISExplorer.Data
{
    public sealed partial class GPDataFile
    {
        public static GPDataFile CreateFromXmlString(string xml) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class GPRasterData
    {
        public static GPRasterData CreateFromXmlString(string xml) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class GPRasterDataLayer
    {
        public static GPRasterDataLayer CreateFromXmlString(string xml) { throw NativeHalf.NotAvailable(); }

        /// <summary>
        /// Only the layer handle is given the native pointer; the raster data and layer description
        /// handles are created without one. All three fields are set before OnConstruction is
        /// called.
        /// </summary>
        internal unsafe GPRasterDataLayer(esriGeoprocessing.IGPRasterDataLayer* pLayer)
        {
            _iGPRasterDataLayer = new RasterDataLayerPointer();
            _iGPRasterDataLayer.Assign(pLayer);
            _iGPRasterData = new RasterDataPointer();
            _iGPLayerDescription = new LayerDescriptionPointer();
            OnConstruction();
        }
    }

    public sealed partial class GPRecordSet
    {
        public static GPRecordSet CreateFromXmlString(string xml) { throw NativeHalf.NotAvailable(); }

        public Table Table { get { throw NativeHalf.NotAvailable(); } set { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class GPRecordSetLayer
    {
        public static GPRecordSetLayer CreateFromXmlString(string xml) { throw NativeHalf.NotAvailable(); }

        /// <summary>
        /// This follows the same order as the raster layer constructor. The record set and layer
        /// description handles are created without a pointer, the feature record set layer handle
        /// is assigned pLayer, and then OnConstruction runs.
        /// </summary>
        internal unsafe GPRecordSetLayer(esriGeoprocessing.IGPFeatureRecordSetLayer* pLayer)
        {
            _iGPRecordSet = new ESRI.ArcGISExplorer.Internal.GPRecordSetHandle();
            _iGPFeatureRecordSetLayer = new ESRI.ArcGISExplorer.Internal.FeatureRecordSetLayerHandle();
            _iGPFeatureRecordSetLayer.Assign(pLayer);
            _iGPLayerDescription = new ESRI.ArcGISExplorer.Internal.LayerDescriptionPointer();
            OnConstruction();
        }

        public GPRecordSet RecordSet { get { throw NativeHalf.NotAvailable(); } }

        public string ToXmlString() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class GPMultiValue<GPType>
    {
        public static GPMultiValue<GPType> CreateFromXmlString(string xml) { throw NativeHalf.NotAvailable(); }
    }

    public partial class RowCollection
    {
        internal unsafe RowCollection GetRelatedRows(esriGeoDatabase.IRelationshipClass* pRelationshipClass)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class Geodatabase
    {
        public Geodatabase(ArcSDEConnectionProperties connectionProperties)
        {
            OnConstruction();
            throw NativeHalf.NotAvailable();
        }
    }

    public partial class Index
    {
        internal void Construct() { throw NativeHalf.NotAvailable(); }
    }
}

namespace ESRI.ArcGISExplorer.Data.Internal
{
    public sealed partial class RecordSet
    {
        public Table Table { get { throw NativeHalf.NotAvailable(); } }

        public string ToXmlString() { throw NativeHalf.NotAvailable(); }

        public static RecordSet CreateFromXmlString(string xml) { throw NativeHalf.NotAvailable(); }
    }
}

namespace ESRI.ArcGISExplorer.Internal
{
    partial class GPUtilities
    {
        internal static unsafe void ConvertValueFromXoType(object value, ESRI.ArcGISExplorer.Data.GPParameterType type, esriGeoDatabase.IGPValue** ppValue)
        {
            throw NativeHalf.NotAvailable();
        }

        internal static unsafe object ConvertValueToXoType(esriGeoDatabase.IGPValue* pValue, ESRI.ArcGISExplorer.Data.GPParameterType type)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public partial class ZipArchive
    {
        private protected ZipArchive(string path)
        {
            _iZipArchive = new ZipArchiveRef();
            OnConstruction();
            throw NativeHalf.NotAvailable();
        }

        public static ZipArchive Create(string path) { throw NativeHalf.NotAvailable(); }

        public void AddFile(string path) { EntryPoint(); throw NativeHalf.NotAvailable(); }

        public void Close() { EntryPoint(); throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class BasemapInfo
    {
        /// <summary>
        /// The map documents in the basemaps folder of the installation, each as a basemap; the
        /// folder below the basemaps folder is its group.
        /// </summary>
        public static ReadOnlyCollection<BasemapInfo> GetInstalledBasemaps()
        {
            // The list is built on the first call and kept in _basemaps. Later calls return that
            // same collection, so map documents added to the folder afterwards are not listed.
            if (_basemaps == null)
            {
                List<BasemapInfo> list = new List<BasemapInfo>();
                string folder = Environment.BasemapFolder;
                // A missing basemaps folder yields an empty collection, which is cached the same
                // way as a full one.
                if (Directory.Exists(folder))
                {
                    foreach (string path in Directory.GetFiles(folder, "*.nmf", SearchOption.AllDirectories))
                    {
                        BasemapInfo info = new BasemapInfo();
                        info._fullpath = path;
                        info._filename = Path.GetFileName(path);
                        info._name = Path.GetFileNameWithoutExtension(path);
                        string parent = Path.GetDirectoryName(path);
                        // Files directly in the basemaps folder get an empty group; any other file
                        // gets the name of the folder that holds it, not its whole path below the
                        // basemaps folder. For example, <basemaps>\World\Topo.nmf has name Topo,
                        // file name Topo.nmf and group World, while <basemaps>\A\B\C.nmf has group
                        // B. The folder comparison ignores case.
                        info._group = string.Equals(parent, folder, StringComparison.OrdinalIgnoreCase) ? string.Empty : Path.GetFileName(parent);
                        list.Add(info);
                    }
                }
                _basemaps = list.AsReadOnly();
            }
            return _basemaps;
        }
    }

    public partial class XmlHelper
    {
        public static string ToXml<T>(T o)
        {
            // The cast to object makes the call bind to the non-generic ToXml(object) overload.
            // Without it, overload resolution would prefer this generic method with the same T,
            // and the call would recurse into itself.
            return ToXml((object)o);
        }
    }

    internal partial class DatasetNameWrapper
    {
        private static unsafe string GetNameString(esriGeoDatabase.IFeatureDatasetName* name)
        {
            throw NativeHalf.NotAvailable();
        }
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// The default renderer of a raster layer: red, green and blue from the raster's bands.
    /// </summary>
    public class RasterRGBRenderer : RasterRenderer
    {
        public RasterRGBRenderer()
        {
        }
    }

    public sealed partial class RasterLayer
    {
        internal bool ConnectRaster(ESRI.ArcGISExplorer.Data.Raster raster)
        {
            // A null raster returns false without reaching the native call.
            if (raster == null)
                return false;
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class ServiceLayer
    {
        public static ServiceLayer OpenMapServer(Uri url, string service, string username, string password)
        {
            throw NativeHalf.NotAvailable();
        }
    }
}

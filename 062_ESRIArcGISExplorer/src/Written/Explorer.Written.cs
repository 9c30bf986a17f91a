/*
 * Declares members of the ArcGIS Explorer object model that the rest of the application calls,
 * across the Internal, Data, Geometry and Mapping namespaces. Most members have no managed body
 * and throw the exception returned by NativeHalf.NotAvailable, so any call to them fails. The
 * managed logic is in three places: Unit writes latitudes and longitudes as degree strings,
 * GeometryOperations.Union joins envelopes or point sets without the engine, and Multipoint keeps
 * its own point list and coordinate system while it is not Attached. Union depends on
 * Multipoint.AddPointsOf, which reads Points, so merging only works for detached multipoints.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;

// Rest of the object model as the application core (ExplorerCore) uses it. What these members
// read or do is kept by the native half of the object model, which is not part of this build.

namespace ESRI.ArcGISExplorer.Internal
{
    public sealed partial class AddressLocator
    {
        /// <summary>
        /// Like every bodiless member in this file, this throws the exception that
        /// NativeHalf.NotAvailable returns, so no bool result ever reaches the caller; callers must
        /// be ready for that exception.
        /// </summary>
        public bool InitializeLocator(string path) { throw NativeHalf.NotAvailable(); }
        public bool DeleteLocator() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class UploadHelper
    {
        /// <summary>
        /// Both out parameters stay unassigned because the method throws before it can return.
        /// </summary>
        public void GetUserQuotas(out int capacity, out int balance) { throw NativeHalf.NotAvailable(); }

        /// <summary>
        /// The extent comes in as four separate doubles and the groups as one string. The callback
        /// is accepted but never invoked, because the body throws first.
        /// </summary>
        public void Upload(string path, string summary, string description, string credits, string tags, string accessInformation,
            double xMin, double yMin, double xMax, double yMax, bool shareWithEveryone, string groups, PackageCallbackImpl callback)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class PackageHelper
    {
        public string GetPackageInfoID() { throw NativeHalf.NotAvailable(); }
        /// <summary>
        /// Takes the display, the items, an extent and an output path, but throws before using any
        /// of them.
        /// </summary>
        public void PackageMapItems(MapDisplay mapDisplay, MapItemCollection items, bool includeSDE, Envelope extent, string name, string description, string path) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class ServerLayerJSONHelper
    {
        /// <summary>
        /// Opens the portal service item with the given ID as a layer.
        /// </summary>
        public static ServiceLayer OpenServiceUsingJSONConverter(string itemId) { throw NativeHalf.NotAvailable(); }
    }

    public static partial class Environment
    {
        /// <summary>
        /// The portal property with the given ID.
        /// </summary>
        public static void GetArcGISOnlineURI(EnumOnlinePropID property, out string value)
        {
            // Passes the enum's underlying integer value to the GetArcGISOnlineURI overload that
            // takes an int; value is whatever that overload assigns.
            GetArcGISOnlineURI((int)property, out value);
        }

        /// <summary>
        /// Like the other Environment members besides GetArcGISOnlineURI(EnumOnlinePropID), this
        /// throws, and the out list and dictionary are never assigned.
        /// </summary>
        public static bool GetArcGISOnlineTagsAndGroups(out List<string> tags, out Dictionary<string, string> groups) { throw NativeHalf.NotAvailable(); }
        public static string ProcessWebMap(string path) { throw NativeHalf.NotAvailable(); }
        public static void RefreshShell() { throw NativeHalf.NotAvailable(); }
        /// <summary>
        /// Both file-association calls throw, so neither one changes anything.
        /// </summary>
        public static void TakeFileAssociation(FileAssociation association) { throw NativeHalf.NotAvailable(); }
        public static void ReleaseFileAssociation(FileAssociation association) { throw NativeHalf.NotAvailable(); }
    }
}

namespace ESRI.ArcGISExplorer.Data
{
    public partial class AGSCatalog
    {
        /// <summary>
        /// Connects to the GIS server at the address and lists the services of the given kinds.
        /// </summary>
        public AGSCatalog(string url, string username, string password, AGSBrowseTypes browseTypes) { throw NativeHalf.NotAvailable(); }
    }

    public partial class AGSGPServiceParameter
    {
        /// <summary>
        /// A copy of another parameter of a tool.
        /// </summary>
        public AGSGPServiceParameter(AGSGPServiceParameter other) { throw NativeHalf.NotAvailable(); }
    }

    public partial class AGSGPService
    {
        /// <summary>
        /// Every AGSGPService member here throws, so a caller cannot run a tool, cancel it, poll
        /// GetStatus or read messages and results through this class.
        /// </summary>
        public void ExecuteTool() { throw NativeHalf.NotAvailable(); }
        public void CancelExecution() { throw NativeHalf.NotAvailable(); }
        public GPToolStatus GetStatus() { throw NativeHalf.NotAvailable(); }
        public ReadOnlyCollection<string> GetMessages() { throw NativeHalf.NotAvailable(); }
        public void GetResults() { throw NativeHalf.NotAvailable(); }
        public Envelope GetResultMapExtent() { throw NativeHalf.NotAvailable(); }
        public string GetResultMapServerName() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class ArcSDEConnectionProperties
    {
        /// <summary>
        /// These getters throw rather than return a value, so even reading a connection's user name
        /// fails.
        /// </summary>
        public string Username { get { throw NativeHalf.NotAvailable(); } }
        public AuthenticationMode AuthenticationMode { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class Column
    {
        public GeometryType GeometryType { get { throw NativeHalf.NotAvailable(); } }
        public bool Visible { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class ColumnCollection
    {
        public string SpatialColumnName { get { throw NativeHalf.NotAvailable(); } }
        public int FindColumnByAliasName(string aliasName) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class DataFileData
    {
        public byte[] EmbeddedData { get { throw NativeHalf.NotAvailable(); } }
        public DataFileTransportType TransportType { get { throw NativeHalf.NotAvailable(); } }
        public string Url { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class GPDataFile
    {
        public DataFileData Data { get { throw NativeHalf.NotAvailable(); } }
        public string DatasetName { get { throw NativeHalf.NotAvailable(); } }
        public string File { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class GPRasterData
    {
        public Raster GetRaster() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class GPRasterDataLayer
    {
        public GPRasterData RasterData { get { throw NativeHalf.NotAvailable(); } }
        public RasterRenderer Renderer { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class GPRecordSet
    {
        public bool ExceededTransferLimit { get { throw NativeHalf.NotAvailable(); } }
        public string ToXmlString() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class Geodatabase
    {
        /// <summary>
        /// Opens the file geodatabase at the path.
        /// </summary>
        public Geodatabase(string path) { throw NativeHalf.NotAvailable(); }

        public string Path { get { throw NativeHalf.NotAvailable(); } }
        public GeodatabaseBrowseInfo GetGeodatabaseContents() { throw NativeHalf.NotAvailable(); }
        public Raster OpenRaster(string name) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class GeodatabaseBrowseInfo
    {
        public IEnumerable<GeodatabaseBrowseInfoItem> GetTablesFromFolder(GeodatabaseBrowseInfoItem folder) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class GeodatabaseFolder
    {
        public string Name { get { throw NativeHalf.NotAvailable(); } }
    }

    public partial class IndexCollection
    {
        public bool HasSpatialIndex { get { throw NativeHalf.NotAvailable(); } }
        public void Add(Index index) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class Raster
    {
        public string Name { get { throw NativeHalf.NotAvailable(); } }
        public int BandCount { get { throw NativeHalf.NotAvailable(); } }
        public ReadOnlyCollection<string> GetBandNames() { throw NativeHalf.NotAvailable(); }
        /// <summary>
        /// The out properties are never assigned because the method throws first.
        /// </summary>
        public bool GetLayerConnectionProperties(out DataSourceProperties properties) { throw NativeHalf.NotAvailable(); }
        public Color GetColorAtPoint(Geometry.Point point) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class Row
    {
        public int ObjectID { get { throw NativeHalf.NotAvailable(); } }
    }

    public partial class RowCollection
    {
        public int Count { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class Table
    {
        public bool IsSpatial { get { throw NativeHalf.NotAvailable(); } }
        public Row GetRow(int objectID) { throw NativeHalf.NotAvailable(); }
        public void SetCoordinateSystem(CoordinateSystem coordinateSystem) { throw NativeHalf.NotAvailable(); }
        /// <summary>
        /// Throws before the point, distance and unit are used, so no RowCollection is returned.
        /// </summary>
        public RowCollection InternalSearchByDistance(Geometry.Point point, double distance, Unit unit) { throw NativeHalf.NotAvailable(); }
    }
}

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class Unit
    {
        /// <summary>
        /// A latitude written in the format, with N or S, for example 34° 03' 24" N.
        /// </summary>
        public static string LatitudeToString(double latitude, DegreesMinuteSecondFormat format)
        {
            // Math.Abs drops the sign before formatting, and the sign picks the hemisphere letter.
            // Zero and -0.0 are not below zero, so both get N. Example: -34.0567 in the default
            // format gives 34° 03' 24" S.
            return AngleToString(Math.Abs(latitude), format) + (latitude < 0 ? " S" : " N");
        }

        /// <summary>
        /// A longitude written in the format, with E or W, for example 118° 14' 42" W.
        /// </summary>
        public static string LongitudeToString(double longitude, DegreesMinuteSecondFormat format)
        {
            // Same pattern as LatitudeToString: negative values get W and everything else,
            // including zero, gets E. Example: -118.245 gives 3 whole... no: 118 degrees, 14.7
            // minutes, 42 seconds, written 118° 14' 42" W.
            return AngleToString(Math.Abs(longitude), format) + (longitude < 0 ? " W" : " E");
        }

        /// <summary>
        /// Expects non-negative degrees; both callers pass Math.Abs of their input.
        /// </summary>
        private static string AngleToString(double degrees, DegreesMinuteSecondFormat format)
        {
            // Numbers follow the current culture, so the decimal separator can be a comma, for
            // example 34,056700° for decimal degrees.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            // whole is the degree part and minutes is the fractional part scaled by 60. For
            // 34.0567 this gives 34 and 3.402.
            int whole = (int)Math.Floor(degrees);
            double minutes = (degrees - whole) * 60.0;
            switch (format)
            {
                case DegreesMinuteSecondFormat.DecimalDegrees:
                    // Six decimal places and a degree sign, with no minutes: 34.0567 becomes
                    // 34.056700°.
                    return degrees.ToString("0.000000", culture) + "\u00B0";
                case DegreesMinuteSecondFormat.DegreesDecimalMinutes:
                    // Minutes are padded to two digits with four decimals: 34.0567 becomes 34°
                    // 03.4020'.
                    return String.Format(culture, "{0}\u00B0 {1:00.0000}'", whole, minutes);
                case DegreesMinuteSecondFormat.DegreesMinutesDecimalSeconds:
                    {
                        // Here seconds keep two decimals: 34.0567 gives 3 whole minutes and 24.12
                        // seconds, written 34° 03' 24.12".
                        int wholeMinutes = (int)Math.Floor(minutes);
                        double seconds = (minutes - wholeMinutes) * 60.0;
                        return String.Format(culture, "{0}\u00B0 {1:00}' {2:00.00}\"", whole, wholeMinutes, seconds);
                    }
                default:
                    {
                        // Any other format value lands here, and seconds are rounded to whole
                        // numbers.
                        int wholeMinutes = (int)Math.Floor(minutes);
                        int seconds = (int)Math.Round((minutes - wholeMinutes) * 60.0);
                        // Rounding can reach 60 seconds. Carrying into minutes and then into
                        // degrees keeps each field below 60. Example: 10.99999 gives 59 minutes
                        // and 59.964 seconds, which rounds to 60 and carries to 11° 00' 00".
                        if (seconds == 60) { seconds = 0; wholeMinutes++; }
                        if (wholeMinutes == 60) { wholeMinutes = 0; whole++; }
                        return String.Format(culture, "{0}\u00B0 {1:00}' {2:00}\"", whole, wholeMinutes, seconds);
                    }
            }
        }
    }

    public static partial class GeometryOperations
    {
        /// <summary>
        /// The geometry covering both: two envelopes give their envelope, points and multipoints
        /// kept here give the multipoint of all their points; other shapes are joined by the engine.
        /// </summary>
        public static Geometry Union(Geometry first, Geometry second)
        {
            // Both arguments are required; a null one throws ArgumentNullException naming that
            // parameter.
            if (first == null)
                throw new ArgumentNullException("first");
            if (second == null)
                throw new ArgumentNullException("second");
            // Two envelopes go to the Union(Envelope, Envelope) overload, which returns a copy of
            // the other envelope when one of them is empty.
            if (first is Envelope && second is Envelope)
                return Union((Envelope)first, (Envelope)second);
            // Any mix of Point and Multipoint is merged here without the engine.
            if ((first is Point || first is Multipoint) && (second is Point || second is Multipoint))
            {
                // The result takes first's coordinate system; second's is neither compared nor
                // converted. A null coordinate system on first makes the Multipoint constructor
                // throw.
                Multipoint union = new Multipoint(first.CoordinateSystem);
                // first's points are added before second's, and later duplicates by X and Y are
                // dropped. Example: point (1, 2) with multipoint {(1, 2), (3, 4)} gives {(1, 2),
                // (3, 4)}.
                union.AddPointsOf(first);
                union.AddPointsOf(second);
                return union;
            }
            // Every other pairing, such as a polygon with anything, throws.
            throw NativeHalf.NotAvailable();
        }
    }

    public static partial class GeodesicUtilities
    {
        /// <summary>
        /// The length of the line measured on the ellipsoid.
        /// </summary>
        public static double Length(Polyline line, Unit unit) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class GeographicTransformation
    {
        /// <summary>
        /// The transformation with the well-known ID.
        /// </summary>
        public GeographicTransformation(int id) { throw NativeHalf.NotAvailable(); }

        public int Id { get { throw NativeHalf.NotAvailable(); } }

        /// <summary>
        /// The transformations that convert between the two geographic coordinate systems.
        /// </summary>
        public static IList<GeographicTransformation> GetTransformations(CoordinateSystem from, CoordinateSystem to) { throw NativeHalf.NotAvailable(); }
    }

    /// <summary>
    /// Like Point, a multipoint not attached to a native object keeps its points and coordinate
    /// system itself.
    /// </summary>
    public sealed partial class Multipoint
    {
        /// <summary>
        /// These two fields hold the state only while the multipoint is not Attached; an attached
        /// one reads through its base members instead.
        /// </summary>
        private List<Point> _points;
        private CoordinateSystem _coordinateSystem;

        /// <summary>
        /// An empty multipoint in the coordinate system.
        /// </summary>
        public Multipoint(CoordinateSystem coordinateSystem)
        {
            // OnConstruction runs before the null check, so it runs even when the constructor then
            // throws.
            OnConstruction();
            if (coordinateSystem == null)
                throw new ArgumentNullException("coordinateSystem", "Multipoint cannot have a null coordinate system");
            _coordinateSystem = coordinateSystem;
            _points = new List<Point>();
        }

        internal List<Point> Points
        {
            get
            {
                // EntryPointLazy runs before Attached is read. An attached multipoint throws
                // instead of exposing a list, so PointCount and AddPointsOf throw for it too.
                EntryPointLazy();
                if (Attached)
                    throw NativeHalf.NotAvailable();
                // This returns the live list, not a copy, so code in this assembly that adds to it
                // changes the multipoint.
                return _points;
            }
        }

        public int PointCount { get { return Points.Count; } }

        public override CoordinateSystem CoordinateSystem
        {
            // When detached, this is the system given to the constructor, which its check keeps
            // from being null.
            get { EntryPointLazy(); return Attached ? base.CoordinateSystem : _coordinateSystem; }
        }

        public override bool IsEmpty
        {
            // A detached multipoint is empty exactly when its list holds no points.
            get { EntryPointLazy(); return Attached ? base.IsEmpty : _points.Count == 0; }
        }

        public override GeometryType GeometryType
        {
            // Returns a constant without calling EntryPointLazy, so it works whether the
            // multipoint is attached or not.
            get { return GeometryType.Multipoint; }
        }

        /// <summary>
        /// Adds the points of a point or multipoint that this one does not hold yet.
        /// </summary>
        internal void AddPointsOf(Geometry shape)
        {
            Multipoint multipoint = shape as Multipoint;
            // A shape that is not a Multipoint is cast to Point, so any other geometry type throws
            // InvalidCastException. A Point is wrapped in a one-element list so both cases share
            // the loop.
            foreach (Point point in multipoint != null ? multipoint.Points : new List<Point> { (Point)shape })
            {
                // Empty points are skipped. Duplicates are found by exact X and Y equality, with
                // each check scanning the whole list, so the cost grows with both point counts. A
                // clone is stored, not the caller's point object.
                if (!point.IsEmpty && !Points.Exists(p => p.X == point.X && p.Y == point.Y))
                    Points.Add(point.Clone());
            }
        }
    }

    public sealed partial class Polygon
    {
        /// <summary>
        /// Throws, so rings cannot be enumerated through this member.
        /// </summary>
        public IEnumerable<IList<Point>> GetRings() { throw NativeHalf.NotAvailable(); }
    }

    public sealed unsafe partial class Polyline
    {
        public IEnumerable<IList<Point>> GetPaths() { throw NativeHalf.NotAvailable(); }
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    public abstract partial class MapItem
    {
        /// <summary>
        /// Whether the item is switched on in the map.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool Visible
        {
            // XmlIgnore stops XmlSerializer from reading or writing Visible, so serializing a
            // MapItem never reaches these throwing accessors.
            get { throw NativeHalf.NotAvailable(); }
            set { throw NativeHalf.NotAvailable(); }
        }
    }

    public partial class Layer
    {
        public CoordinateSystem CoordinateSystem { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class FeatureLayer
    {
        public GeometryType GeometryType { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class GeoRssLayer
    {
        public GeometryType GeometryType { get { throw NativeHalf.NotAvailable(); } }
        public Table Table { get { throw NativeHalf.NotAvailable(); } }
    }

    public partial class KmlConverter
    {
        public void Open(MapDisplay mapDisplay, string path) { throw NativeHalf.NotAvailable(); }
        public MapItemCollection ConvertKML() { throw NativeHalf.NotAvailable(); }
        /// <summary>
        /// The three counts are ref parameters, but the method throws before assigning any of them.
        /// </summary>
        public void GetGeometryCounts(ref int graphicCount, ref int featureCount, ref int featureRowCount) { throw NativeHalf.NotAvailable(); }
    }

    public partial class KmlLayer
    {
        /// <summary>
        /// Overloads for a file path and for a Uri; both throw.
        /// </summary>
        public static KmlLayer Open(string path, MapDisplay mapDisplay) { throw NativeHalf.NotAvailable(); }
        public static KmlLayer Open(Uri address, MapDisplay mapDisplay) { throw NativeHalf.NotAvailable(); }
        public bool HasTimeData { get { throw NativeHalf.NotAvailable(); } }
        public bool FlyToOnCreate { get { throw NativeHalf.NotAvailable(); } }
        public MapItem CreateNotes() { throw NativeHalf.NotAvailable(); }
        public MapItem CreateNotesFromKmlNode(KmlNode node) { throw NativeHalf.NotAvailable(); }
        public KmlNode FindNodeById(string id) { throw NativeHalf.NotAvailable(); }
        public string GetNodePath(KmlNode node) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class KmlNode
    {
        public KmlNodeType NodeType { get { throw NativeHalf.NotAvailable(); } }
        public KmlGraphicsType GraphicsType { get { throw NativeHalf.NotAvailable(); } }
        public Color Color { get { throw NativeHalf.NotAvailable(); } }
        public Image Image { get { throw NativeHalf.NotAvailable(); } }
        public Popup Popup { get { throw NativeHalf.NotAvailable(); } }
        public bool HasPopup { get { throw NativeHalf.NotAvailable(); } }
        public bool HasPopupColor { get { throw NativeHalf.NotAvailable(); } }
        public Color PopupColor { get { throw NativeHalf.NotAvailable(); } }
        public bool HasPopupTextColor { get { throw NativeHalf.NotAvailable(); } }
        public Color PopupTextColor { get { throw NativeHalf.NotAvailable(); } }
        public bool HasDefaultView { get { throw NativeHalf.NotAvailable(); } }
        public bool HasTourPrimitives { get { throw NativeHalf.NotAvailable(); } }
        public bool CanRefresh { get { throw NativeHalf.NotAvailable(); } }
        public void Refresh() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class LegendGroup
    {
        public string Heading { get { throw NativeHalf.NotAvailable(); } }
        public string URL { get { throw NativeHalf.NotAvailable(); } }
        public ReadOnlyCollection<LegendItem> LegendItems { get { throw NativeHalf.NotAvailable(); } }
    }

    public sealed partial class LegendInfo
    {
        public ReadOnlyCollection<LegendGroup> LegendGroups { get { throw NativeHalf.NotAvailable(); } }
        /// <summary>
        /// One overload per layer kind; all three throw.
        /// </summary>
        public static LegendInfo CreateFromLayer(ServiceLayer layer) { throw NativeHalf.NotAvailable(); }
        public static LegendInfo CreateFromLayer(PackageLayer layer) { throw NativeHalf.NotAvailable(); }
        public static LegendInfo CreateFromLayer(RasterLayer layer) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class PackageChildLayer
    {
        public bool HasTable { get { throw NativeHalf.NotAvailable(); } }
        public Table Table { get { throw NativeHalf.NotAvailable(); } }
        public double MinimumScale { get { throw NativeHalf.NotAvailable(); } }
        public double MaximumScale { get { throw NativeHalf.NotAvailable(); } }
        public LegendInfo GetLegendInfo() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class PackageHTMLPopupInfo
    {
        public bool HasHTMLPopup { get { throw NativeHalf.NotAvailable(); } }
        public PopupInfoType HTMLPopupStyle { get { throw NativeHalf.NotAvailable(); } }
        public string HTMLPopupHyperlink { get { throw NativeHalf.NotAvailable(); } }
        public string HTMLPopupPrefixHyperlink { get { throw NativeHalf.NotAvailable(); } }
        public string HTMLPopupSuffixHyperlink { get { throw NativeHalf.NotAvailable(); } }
        /// <summary>
        /// Both the getter and the setter throw, so assigning a style sheet fails as well.
        /// </summary>
        public string StyleSheet { get { throw NativeHalf.NotAvailable(); } set { throw NativeHalf.NotAvailable(); } }
        public string HTMLExploreFields(Row row) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class PackageLayer
    {
        public bool HasTable { get { throw NativeHalf.NotAvailable(); } }
        public Table Table { get { throw NativeHalf.NotAvailable(); } }
        public ReadOnlyCollection<PackageHTMLPopupInfo> GetHTMLPopupInfos() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class PopupTail
    {
        /// <summary>
        /// A tail from the popup's bounds on the display to the target point.
        /// </summary>
        public PopupTail(Rectangle bounds, Geometry.Point target) { throw NativeHalf.NotAvailable(); }

        public void UpdateCoordinates(Rectangle bounds, Geometry.Point target) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class RasterLayer
    {
        public Raster Raster { get { throw NativeHalf.NotAvailable(); } }
        public Envelope Extent { get { throw NativeHalf.NotAvailable(); } }
        public void InternalRasterRefresh() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class ServerCatalog
    {
        /// <summary>
        /// Throws instead of returning false, so a caller that checks the bool for a failed
        /// connection must also handle the exception.
        /// </summary>
        public bool Connect(ServiceType type, string url, string username, string password) { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class ServiceChildLayer
    {
        public LegendInfo GetLegendInfo() { throw NativeHalf.NotAvailable(); }
    }

    public sealed partial class ServiceLayer
    {
        public bool IsServiceLayerCached { get { throw NativeHalf.NotAvailable(); } }
        /// <summary>
        /// Takes a search envelope and a map scale but throws before using them.
        /// </summary>
        public ReadOnlyCollection<ServicePopupInfo> RetrievePopupInfo(MapDisplay mapDisplay, Envelope searchEnvelope, double mapScale) { throw NativeHalf.NotAvailable(); }
    }
}

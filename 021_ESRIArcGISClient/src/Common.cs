using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Determines how the text is decorated.
    /// </summary>
    public enum Decoration
    {
        /// <summary>
        /// Specifies that the text is not decorated.
        /// </summary>
        None = 0,
        /// <summary>
        /// Specifies that the text is displayed with a line through it.
        /// </summary>
        LineThrough = 1,
        /// <summary>
        /// Specifies that the text is underlined.
        /// </summary>
        Underline = 2,
    }

    /// <summary>
    /// Determines the kind of shape that is drawn on the map.
    /// </summary>
    public enum DrawMode
    {
        /// <summary>
        /// Drawing is disabled.
        /// </summary>
        None,
        /// <summary>
        /// Draws a point.
        /// </summary>
        Point,
        /// <summary>
        /// Draws a polyline.
        /// </summary>
        Polyline,
        /// <summary>
        /// Draws a polygon.
        /// </summary>
        Polygon,
        /// <summary>
        /// Draws a rectangle.
        /// </summary>
        Rectangle,
        /// <summary>
        /// Draws a freehand line.
        /// </summary>
        Freehand,
        /// <summary>
        /// Draws an arrow.
        /// </summary>
        Arrow,
        /// <summary>
        /// Draws a triangle.
        /// </summary>
        Triangle,
        /// <summary>
        /// Draws an ellipse.
        /// </summary>
        Ellipse,
        /// <summary>
        /// Draws a circle.
        /// </summary>
        Circle,
        /// <summary>
        /// Draws a single line segment.
        /// </summary>
        LineSegment,
        /// <summary>
        /// Draws a rectangle aligned with the screen.
        /// </summary>
        ScreenAlignedRectangle,
    }

    internal enum EasingMode
    {
        EaseOut,
        EaseIn,
        EaseInOut
    }

    /// <summary>
    /// The member values are explicit and non-sequential, so they must be kept exactly as written.
    /// Adding a member needs its own explicit value.
    /// </summary>
    internal enum FeatureSourceGeometryType
    {
        /// <summary>
        /// Zero stands for an unrecognised geometry type, and it is also the default value of the
        /// enum.
        /// </summary>
        enum_unknown = 0,
        enum_point = 513,
        enum_line = 5122,
        enum_bezier = 5123,
        enum_elliptic_arc = 5124,
        enum_envelope = 3077,
        enum_multi_point = 8710,
        enum_polyline = 25607,
        enum_polygon = 27656,
        enum_nurbs_conic = 5135
    }

    /// <summary>
    /// Identifies the kind of touch gesture.
    /// </summary>
    public enum GestureType
    {
        /// <summary>
        /// A single tap.
        /// </summary>
        Tap,
        /// <summary>
        /// Two taps in quick succession.
        /// </summary>
        DoubleTap,
        /// <summary>
        /// A touch that is held in place.
        /// </summary>
        Hold,
        /// <summary>
        /// A drag.
        /// </summary>
        Drag,
        /// <summary>
        /// A flick.
        /// </summary>
        Flick,
        /// <summary>
        /// A pinch.
        /// </summary>
        Pinch,
        /// <summary>
        /// The gesture has started.
        /// </summary>
        Started,
        /// <summary>
        /// The gesture has completed.
        /// </summary>
        Completed,
        /// <summary>
        /// No gesture is under way.
        /// </summary>
        None,
    }

    /// <summary>
    /// Defines the interface for displaying or editing an item's attribution data.
    /// </summary>
    public interface IAttribution
    {
        /// <summary>
        /// Gets the data template used to display the item's attribution data.
        /// </summary>
        System.Windows.DataTemplate AttributionTemplate { get; }
    };

    /// <summary>
    /// NOT FOR PUBLIC USE.
    /// </summary>
    internal interface ICredentialsLayer
    {
        /// <summary>
        /// A client certificate, credentials and a raw authorization header are exposed separately,
        /// so an implementer may supply any of them. Any of them may also be null when unused.
        /// </summary>
        X509Certificate ClientCertificate { get; }
        ICredentials Credentials { get; }
        string AuthorizationHeader { get; }
    };

    /// <summary>
    /// Provides a contract for serializing object models as JSON
    /// </summary>
    public interface IJsonSerializable
    {
        /// <summary>
        /// Converts the information in the type to a JSON format
        /// </summary>
        /// <returns>A JSON representation of the type</returns>
        string ToJson();
    }

    /// <summary>
    /// NOT FOR PUBLIC USE.
    /// </summary>
    internal interface IJsonSerializableNativeDisplay
    {
        /// <summary>
        /// NOT FOR PUBLIC USE.
        /// </summary>
        string ToNativeDisplayJson();
    }

    /// <summary>
    /// This interface defines the type to be used in the Legend, 
    /// Client supports IODLegend and LayerLegendInfo as the
    /// two default types of IODLegend, but derived classes can
    /// attach other types of data. Such types will roughly be
    /// equivalent to the native Legend classes.
    /// </summary>
    public interface ILegendSupport
    {
        /// <summary>
        /// Query the legend information for the sub-layers (either through
        /// synchronous methods if the information is immediately available,
        /// or through asynchronous methods).
        /// 
        ///     Synchronous use:
        ///     
        ///     LayerLegendInfo info;
        ///     svcLayer.QueryLegendInfos(inf => info = inf, null);
        ///     // dereference info
        /// </summary>
        void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback);

        /// <summary>
        /// Triggered when there is a change in the legend (so that
        /// the client application can refresh the legend)
        /// </summary>
        event EventHandler<EventArgs> LegendChanged;
    }

    /// <summary>
    /// NOT FOR PUBLIC USE.
    /// </summary>
    internal interface IMapTool
    {
        /// <summary>
        /// NOT FOR PUBLIC USE.
        /// </summary>
        bool IsEnabled { get; set; }
    }

    /// <summary>
    /// NOT FOR PUBLIC USE.
    /// </summary>
    internal interface INativeMapOwner
    {
        /// <summary>
        /// NOT FOR PUBLIC USE.
        /// </summary>
        MapGrid MapGrid { get; }

        /// <summary>
        /// NOT FOR PUBLIC USE.
        /// </summary>
        bool GetMapGridChanged();
    }

    /// <summary>
    /// Allows clients to attach their OAuth authorization code
    /// </summary>
    public interface IOAuthAuthorize
    {
        /// <summary>
        /// Start the authorization process.
        /// </summary>
        /// <param name="serviceUrl"></param>
        /// <param name="authorizeUrl"></param>
        /// <param name="callbackUrl"></param>
        /// <returns></returns>
        Task<IDictionary<string, string>> AuthorizeAsync(string serviceUrl, string authorizeUrl, string callbackUrl);
    }

    /// <summary>
    /// Defines an interface for projecting graphics asynchoronously after
    /// a reprojection (usually while zooming in to high resolutions, which
    /// requires computationally intensive transformations)
    /// </summary>
    public interface IProjectionService
    {
        /// <summary>
        /// Start an asynchornous projection task to project the supplied graphics
        /// </summary>
        /// <param name="graphics">The graphics to project</param>
        /// <param name="outSpatialReference">The spatial reference to produce the graphics in</param>
        void ProjectAsync(IEnumerable<Graphic> graphics, SpatialReference outSpatialReference);

        /// <summary>
        /// Triggers when a projection task has finished
        /// </summary>
        event EventHandler<GraphicsEventArgs> ProjectCompleted;

        /// <summary>
        /// Describes whether the service is currently busy processing a projection task
        /// </summary>
        bool IsBusy { get; }
    }

    /// <summary>
    /// Defines a symbol renderer.  Renderers are used to provide symbology
    /// for graphics that may not already have assigned symbols.
    /// </summary>
    public interface IRenderer
    {
        /// <summary>
        /// Returns the symbol for the specified graphic.
        /// </summary>
        /// <param name="graphic">The graphic whose symbol you want to get.</param>
        Symbol GetSymbol(Graphic graphic);
    }

    /// <summary>
    /// Defines an interface for layers that have sub-layers and can individually
    /// change their visibility (such as the DynamicLayer and ArcGISTiledMapServiceLayer)
    /// </summary>
    public interface ISublayerVisibilitySupport
    {
        /// <summary>
        /// Returns a dictionary describing each sub-layer and whether it is
        /// visible or not
        /// </summary>
        bool GetLayerVisibility(int layerID);

        /// <summary>
        /// Sets whether or not to show the specified layer
        /// </summary>
        /// <param name="layerID">The layer ID</param>
        /// <param name="visibility">Visible or not</param>
        void SetLayerVisibility(int layerID, bool visibility);

        /// <summary>
        /// Invoked whenever the visibility of a sub-layer changes
        /// </summary>
        event EventHandler<EventArgs> VisibilityChanged;
    }

    /// <summary>
    /// Implemented by DynamicLayer and other layers with custom rendering
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ISupportsDynamicImageByteRequests
    {
        /// <summary>
        /// NOT FOR PUBLIC USE.
        /// 
        /// This method is used by the framework to fetch image data from
        /// custom rendering layers.  Callers must naturally invoke the
        /// callback method.
        /// </summary>
        /// <remarks>
        /// Callers must invoke the callback appropriately.
        /// </remarks>
        void GetImageData(DynamicLayer.ImageParameters properties, DynamicLayer.OnImageDataReceived onImageDataReceived);
    }

    /// <summary>
    /// Internal interface - layers that support expression-based
    /// rotation should implement this interface.
    /// </summary>
    internal interface ISupportsRotationExpression
    {
        /// <summary>
        /// The rotation expression is read in the convention chosen by RotationType, so the two
        /// properties are set together.
        /// </summary>
        string RotationExpression { get; set; }
        SymbolRotationType RotationType { get; set; }
    }

    /// <summary>
    /// Implemented by custom layers, or tile layers to which byte-based (compressed e.g. JPEG) images can be streamed.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ISupportsTiledImageByteRequests
    {
        /// <summary>
        /// NOT FOR PUBLIC USE.
        /// Can be used by layers as a perforamnce optimization - in situations where the layer itself can provide image tiles in compressed form
        /// (e.g. JPEG, PNG) without the need to store them in a WriteableBitmap. This can greatly speed up initial loading, as well as cut down
        /// on memory consumption, allowing for more tiles to be cached at one time.
        /// Note: Only applicable for TiledLayers. The DynamicLayer, on the other hand, can implement this natively to request the entire 'map image'
        /// as a JPEG.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        void GetImageTileStream(int level, int row, int column, Action<TileRequestResult> imageStream, System.Threading.CancellationToken token);
    }

    /// <summary>
    /// This interface is used by <see cref="GraphicsLayer"/> for renderers 
    /// supporting Track IDs. Which allows for End Point capability on track observations
    /// </summary>
    public interface ITemporalRenderer : IRenderer
    {
        /// <summary>
        /// A <see cref="IRenderer"/> that will be used to render observations
        /// This renderer should not support track id.
        /// If it returns non-null value for GetTrackID, and exception might be thrown when rendering an observation graphic.
        /// </summary>
        IRenderer ObservationRenderer { get; set; }
        /// <summary>
        /// A <see cref="IRenderer"/> that will be used to render tracks
        /// This renderer should support track ids and return a non-null value for GetTrackID.
        /// If it returns null for GetTrackID, and exception might be thrown when rendering a track
        /// </summary>
        IRenderer TrackRenderer { get; set; }
        /// <summary>
        /// A <see cref="IRenderer"/> that will be used to render latest observations of tracks
        /// This renderer should support track ids and return a non-null value for GetTrackID.
        /// If it returns null for GetTrackID, and exception might be thrown when rendering a track
        /// </summary>
        IRenderer LatestObservationRenderer { get; set; }
        /// <summary>
        /// This methods returns the track id for this observation graphic,
        /// </summary>
        /// <param name="graphic">An observation <see cref="Graphic"/></param>
        /// <param name="layer">The <see cref="GraphicsLayer"/> this <see cref="Graphic"/> belongs to.</param>
        /// <returns>TrackId for the graphic if applicable otherwise null</returns>
        object GetTrackID(Graphic graphic, GraphicsLayer layer);
    }

    /// <summary>
    /// Interface implemented for layers that support a TimeExtent filter
    /// </summary>
    internal interface ITimeAwareLayer
    {
        /// <summary>
        /// The current TimeExtent being used by TimeAwareLayer, use to set a new TimeExtent
        /// </summary>
        TimeExtent TimeInterval { get; set; }
    }

    /// <summary>
    /// The requested image size in pixels, its map extent and a rotation are passed together, so
    /// the callee can render exactly that view.
    /// </summary>
    internal delegate void ImageRequestFunction(int width, int height, NativeEnvelope extent, double rotation);

    /// <summary>
    /// Determines the join behavior between the caller's table or view and the input feature layer or table.
    /// </summary>
    public enum JoinType
    {
        /// <summary>
        /// Specifies that features records from the input layer or table are included in all
        /// the features returned.
        /// 
        /// If matching attribute data are found in the join table, the attribute data for that
        /// record are included in the output feature class or table.
        /// If no matching join feature or record is found in the join table, the fields specified
        /// from the record in the join table are given null values in the output feature class or
        /// table.
        /// </summary>
        LeftOuterJoin,
        /// <summary>
        /// Specifies that only those features from the input layer or table which have matching rows
        /// in the join table are included in the output.
        /// </summary>
        LeftInnerJoin,
    }

    /// <summary>
    /// Determines where a graphic should be placed relative to its geometry.
    /// </summary>
    public enum LabelPlacement
    {
        /// <summary>
        /// Specifies that the label is to be placed above and centered on the point.
        /// </summary>
        PointLabelPlacementAboveCenter,
        /// <summary>
        /// Specifies that the label is to be placed above and to the left of the point.
        /// </summary>
        PointLabelPlacementAboveLeft,
        /// <summary>
        /// Specifies that the label is to be placed above and to the right of the point.
        /// </summary>
        PointLabelPlacementAboveRight,
        /// <summary>
        /// Specifies that the label is to be placed below and centered on the point.
        /// </summary>
        PointLabelPlacementBelowCenter,
        /// <summary>
        /// Specifies that the label is to be placed below and to the left of the point.
        /// </summary>
        PointLabelPlacementBelowLeft,
        /// <summary>
        /// Specifies that the label is to be placed below and to the right of the point.
        /// </summary>
        PointLabelPlacementBelowRight,
        /// <summary>
        /// Specifies that the label is to be placed centered on the point.
        /// </summary>
        PointLabelPlacementCenterCenter,
        /// <summary>
        /// Specifies that the label is to be placed immediately to the left of the point.
        /// </summary>
        PointLabelPlacementCenterLeft,
        /// <summary>
        /// Specifies that the label is to be placed immediately to the right of the point.
        /// </summary>
        PointLabelPlacementCenterRight,
        /// <summary>
        /// Specifies that the label is to be placed above and at the after end of the line where after is towards the start.
        /// </summary>
        LinePlacementAboveAfter,
        /// <summary>
        /// Specifies that the label is to be placed above the line and along its direction.
        /// </summary>
        LinePlacementAboveAlong,
        /// <summary>
        /// Specifies the label is to be placed above and at the before end of the line where 'before' towards the start.
        /// </summary>
        LinePlacementAboveBefor,
        /// <summary>
        /// Specifies that the label is to be placed above and at the start of the line.
        /// </summary>
        LinePlacementAboveStart,
        /// <summary>
        /// Specifies that the label is to be placed above and at the end of the line.
        /// </summary>
        LinePlacementAboveEnd,
        /// <summary>
        /// Specifies that the label is to be placed below and at the after end of the line where after is towards the start.
        /// </summary>
        LinePlacementBelowAfter,
        /// <summary>
        /// Specifies that the label is to be placed below the line and along its direction.
        /// </summary>
        LinePlacementBelowAlong,
        /// <summary>
        /// Specifies the label is to be placed below and at the before end of the line where 'before' towards the start.
        /// </summary>
        LinePlacementBelowBefore,
        /// <summary>
        /// Specifies that the label is to be placed below and at the start of the line.
        /// </summary>
        LinePlacementBelowStart,
        /// <summary>
        /// Specifies that the label is to be placed below and at the end of the line.
        /// </summary>
        LinePlacementBelowEnd,
        /// <summary>
        /// Specifies that the label is to be placed at the after end of the line where after is towards the start.
        /// </summary>
        LinePlacementCenterAfter,
        /// <summary>
        /// Specifies that the label is to be placed along the line in the direction of the line.
        /// </summary>
        LinePlacementCenterAlong,
        /// <summary>
        /// Specifies that the label is to be placed at the before end of the line where 'before' is towards the start.
        /// </summary>
        LinePlacementCenterBefore,
        /// <summary>
        /// Specifies that the label is to be placed at the start of the line.
        /// </summary>
        LinePlacementCenterStart,
        /// <summary>
        /// Specifies that the label is to be placed at the end of the line.
        /// </summary>
        LinePlacementCenterEnd,
        /// <summary>
        /// Specifies that the label is to be placed at any valid polygon label position, aligned horizontally.
        /// </summary>
        PolygonPlacementAlwaysHorizontal,
    }

    /// <summary>
    /// Specifies the style of displaying map grid coordinates
    /// </summary>
    public enum LatLonMapGridLabelStyle
    {
        /// <summary>
        /// Decimal degrees
        /// </summary>
        DecimalDegrees,
        /// <summary>
        /// Degrees, minutes, and seconds
        /// </summary>
        DegreesMinutesSeconds,
    }

    /// <summary>
    /// Flags enum: panning, zooming and rotating can be active at once, for example Panning |
    /// Zooming = 0x3. None must stay zero so that "no animation" is the default and tests as no
    /// bits set.
    /// </summary>
    [Flags]
    internal enum MapAnimationFlags
    {
        None = 0x0,
        Panning = 0x1,
        Zooming = 0x2,
        Rotating = 0x4
    }

    /// <summary>
    /// Describes where to display the MGRS coordinates
    /// </summary>
    public enum MapGridLabelPosition
    {
        /// <summary>
        /// Display labels positioned next to axes crossings
        /// </summary>
        Geographic = (int)CoreGridAxesLabelStyle.Geographic,
        /// <summary>
        /// Display labels fixed to position North-West of screen area
        /// </summary>
        TopLeft = (int)(CoreGridAxesLabelStyle.ScreenTop | CoreGridAxesLabelStyle.ScreenLeft),
        /// <summary>
        /// Display labels fixed to top of screen area
        /// </summary>
        TopCenter = (int)(CoreGridAxesLabelStyle.ScreenTop | CoreGridAxesLabelStyle.ScreenCentre),
        /// <summary>
        /// Display labels fixed to position North-East of screen area
        /// </summary>
        TopRight = (int)(CoreGridAxesLabelStyle.ScreenTop | CoreGridAxesLabelStyle.ScreenRight),
        /// <summary>
        /// Display labels fixed to the left of screen area
        /// </summary>
        MiddleLeft = (int)(CoreGridAxesLabelStyle.ScreenMiddle | CoreGridAxesLabelStyle.ScreenLeft),
        /// <summary>
        /// Display labels centered within screen area
        /// </summary>
        MiddleCenter = (int)(CoreGridAxesLabelStyle.ScreenMiddle | CoreGridAxesLabelStyle.ScreenCentre),
        /// <summary>
        /// Display labels fixed to the right of screen area
        /// </summary>
        MiddleRight = (int)(CoreGridAxesLabelStyle.ScreenMiddle | CoreGridAxesLabelStyle.ScreenRight),
        /// <summary>
        /// Display labels fixed to position South-West of screen area
        /// </summary>
        BottomLeft = (int)(CoreGridAxesLabelStyle.ScreenBottom | CoreGridAxesLabelStyle.ScreenLeft),
        /// <summary>
        /// Display labels fixed to bottom of screen area
        /// </summary>
        BottomCenter = (int)(CoreGridAxesLabelStyle.ScreenBottom | CoreGridAxesLabelStyle.ScreenCentre),
        /// <summary>
        /// Display labels fixed to position South-East of screen area
        /// </summary>
        BottomRight = (int)(CoreGridAxesLabelStyle.ScreenBottom | CoreGridAxesLabelStyle.ScreenRight),
        /// <summary>
        /// Display labels fixed to position left, top, right, and bottom of screen area
        /// </summary>
        AllSides = (int)(CoreGridAxesLabelStyle.ScreenLeft | CoreGridAxesLabelStyle.ScreenRight |
                   CoreGridAxesLabelStyle.ScreenTop | CoreGridAxesLabelStyle.ScreenBottom), 
    }

    /// <summary>
    /// Specifies the units of display of the MGRS and UTM coordinates
    /// </summary>
    public enum MapGridLabelUnits
    {
        /// <summary>
        /// Display labels in meters only
        /// </summary>
        Meters,
        /// <summary>
        /// Display labels in kilometers then meters
        /// </summary>
        MetersKilometers,
    }

    /// <summary>
    /// All native entry points in this library load the same native library by file name. It must
    /// be found on the DLL search path, or the first call throws DllNotFoundException.
    /// </summary>
    internal static class NativeLocalTileLayerMethods
    {
        private const string dll = "RuntimeCoreNET.dll";

        /// <summary>
        /// I1 reads the native return as a one-byte bool, so the native side must return a single
        /// byte. The created tile layer comes back through ppTileLayer; it is only meaningful when
        /// the call returns true.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool PackageLayerCreate([In, MarshalAs(UnmanagedType.LPWStr)] string path, 
            out IntPtr ppTileLayer);
    }

    internal static class NativeRuntimeMethods
    {
        private const string dll = "RuntimeCoreNET.dll";

        /// <summary>
        /// The path is marshalled as a wide (UTF-16) string.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SetInstallPath([In, MarshalAs(UnmanagedType.LPWStr)] string path);

        /// <summary>
        /// The message is written into errorBuffer as an ANSI string. errorBufferLength should not
        /// exceed the StringBuilder's capacity, or the native side may write past the buffer.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool GetLastRuntimeError([Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder errorBuffer, int errorBufferLength);
    }

    /// <summary>
    /// Specifies how to handle missing no data values when determining the output value for a given pixel.
    /// </summary>
    public enum NoDataInterpretation
    {
        /// <summary>
        /// The default behavior. If any of the pixels in a neighborhood contains a NoData value, the resulting pixel is flagged as NoData.
        /// </summary>
        Default,
        /// <summary>
        /// Specifies that only one valid value is needed for the output of a processing operation to have a value. 
        /// Use this option to safeguard valid data from being contaminated by noData values, at the expense of estimating a value where there may have been none previously.
        /// </summary>
        MatchAny,
        /// <summary>
        /// Specifies that all pixels in the specified neighborhood must have valid data for the output of the processing operation to have a value. This is the most conservative setting.
        /// </summary>
        MatchAll,
    }

    /// <summary>
    /// Specifies a method to normalize an input raster by using a statistical or mathematical method.
    /// </summary>
    public enum NormalizationType
    {
        /// <summary>
        /// No normalization, the input raster is not modified.
        /// </summary>
        None,
        /// <summary>
        /// Applies a logarithm to the output rasters
        /// </summary>
        Log,
        /// <summary>
        /// All values in the output are divided by values in a selected rasters attribute table field.
        /// </summary>
        Field,
        /// <summary>
        /// Each pixel value in the output is divided by the sum of all the pixel values. For each pixel in the output, this calculation is done: (Input Pixel / Sum of All Input Pixels) * 100.
        /// </summary>
        PercentOfTotal
    }

    /// <summary>
    /// A delegate passed to native code is not kept alive by the native side. The managed side must
    /// hold a reference for as long as native code may call it, or the delegate can be collected
    /// first. The url arrives as an ANSI string.
    /// </summary>
    internal delegate void ResourceCallback([In, MarshalAs(UnmanagedType.LPStr)] string url);
    internal enum ScaleMode
    {
        Distance,
        Envelope
    }

    /// <summary>
    /// Used to configure the SymbolRotationExpression property.
    /// </summary>
    public enum SymbolRotationType
    {
        /// <summary>
        /// The positive x-Axis represents the zero angle. Rotation increases in a counterclockwise direction and wraps around so that –45° and 315° are equivalent.
        /// </summary>
        Arithmetic,
        /// <summary>
        /// The positive y-Axis represents the zero angle. Rotation increases in a clockwise direction and wraps around so that –45° and 315° are equivalent.
        /// </summary>
        Geographic
    }

    /// <summary>
    /// Specifies line style.
    /// </summary>
    public enum TextStyle
    {
        /// <summary>
        /// Normal
        /// </summary>
        Normal,
        /// <summary>
        /// Italic
        /// </summary>
        Italic,
        /// <summary>
        /// Oblique
        /// </summary>
        Oblique
    }

    /// <summary>
    /// Describes how text is vertically aligned relative to the point.
    /// </summary>
    public enum TextVerticalAlignment
    {
        /// <summary>
        /// Baseline.
        /// </summary>
        Baseline,
        /// <summary>
        /// Top.
        /// </summary>
        Top,
        /// <summary>
        /// Middle.
        /// </summary>
        Middle,
        /// <summary>
        /// Bottom.
        /// </summary>
        Bottom
    }

    /// <summary>
    /// Same lifetime rule as other native callbacks: keep a managed reference while native code may
    /// invoke it. The arguments identify a tile by level of detail, column and row.
    /// </summary>
    internal delegate void TileCallback(int lod, int col, int row);

    /// <summary>
    /// Used to describe temporal units.
    /// </summary>
    public enum TimeUnit
    {
        /// <summary>
        /// Days.
        /// </summary>
        Days,
        /// <summary>
        /// Hours.
        /// </summary>
        Hours,
        /// <summary>
        /// Milliseconds.
        /// </summary>
        Milliseconds,
        /// <summary>
        /// Minutes.
        /// </summary>
        Minutes,
        /// <summary>
        /// Months.
        /// </summary>
        Months,
        /// <summary>
        /// Seconds.
        /// </summary>
        Seconds,
        /// <summary>
        /// Weeks.
        /// </summary>
        Weeks,
        /// <summary>
        /// Years.
        /// </summary>
        Years,
    }
}

/*
 * Declares the contracts between managed code and native runtime objects. Some are handle wrappers
 * that expose a native pointer, and the rest are callback interfaces that receive tile addresses,
 * extents, URLs or native pointers. Geometry contracts inherit IHandleWrapper, so a geometry can
 * be passed wherever a raw handle is needed. Layer, renderer, symbol and interpolator contracts
 * expose their own pointer getters for the same purpose. Several callbacks pair a request with a
 * cancel that takes the same arguments, so the cancel identifies the request by those values.
 */
namespace RuntimeCoreNet {
    using System;
    using System.Device.Location;
    using System.Windows;
    internal interface IAnimationCompletionCallback {
        void animation_complete();
        void animation_canceled();
    }
    internal interface ICoreDynamicLayerCallback {
        void RequestImage(int width, int height, CoreEnvelope2D extent, CoreSpatialReference pNativeSpatialReference, float dpi, double angle, bool wrapAround, bool useTime, long startTime, long endTime);
    }
    internal interface ICoreElevationLayerCallback {
        /// <summary>
        /// A tile is addressed by face, level of detail, row and column, and CancelTile takes the
        /// same four values in the same order.
        /// </summary>
        void GetTile(int face, int lod, int row, int col);
        void CancelTile(int face, int lod, int row, int col);
    }
    internal interface ICoreFeatureCacheLayerRequestDataCallback {
        void RequestData(CoreEnvelope2D extent, CoreSpatialReference sref, double scale, bool wrapAround, string[] outFields, long[] Ids);
    }
    internal interface ICoreGeometry : IHandleWrapper {
        CoreEnvelope2D Get2DExtent();
        long MakeAdapter();
        ICoreGeometry Clone();
        bool EqualsCore(ICoreGeometry other);
        /// <summary>
        /// Returns the whole extent in one call, with the same out parameters as
        /// GeometryNativeMethods.GeometryGetExtentValues.
        /// </summary>
        void GetExtentValues(out CoreEnvelope2D env2D, out double zMin, out double zMax, out double mMin, out double mMax, out bool hasZ, out bool hasM, out bool isEmpty);
        IntPtr get_geometry_ptr();
    }
    internal interface ICoreKmlEventObject {
        void IconUpdate(IntPtr kmlLayer, int iconID);
        void TimeSeriesUpdate(IntPtr kmlLayer);
        void ProcessEvent(int kmlEventType, IntPtr kmlLayer, IntPtr kmlNode, IntPtr kmlNodeAddress);
    }
    internal interface ICoreKmlLayerHttpFetchCallback {
        bool FetchData(string url, string path, bool isSecure, IntPtr httpFetchRequest);
    }
    internal interface ICoreKmlLayerMessageBoxCallback {
        void Show(IntPtr kmlDataset, string message);
    }
    internal interface ICoreKmlTourPlaylistControl {
        void Start();
        void Pause();
        void Reset();
        void Unpause();
        void Completed();
        double TotalDuration();
        double CurrentDuration();
    }
    internal interface ICoreLayer {
        bool Visible { get; set; }
        double Opacity { get; set; }
        double MinimumScale { get; set; }
        double MaximumScale { get; set; }
        CoreEnvelope2D Extent { get; }
        CoreSpatialReference SpatialReference { get; }
        int ID { get; }
        string Name { get; set; }
        CoreElevationMode Elevation { get; set; }
        IntPtr get_layer_ptr();
        void Refresh();
        void SetIsLabelingEnabled(bool enabled);
        void UpdateLabelClasses(byte[] labelInfo);
        void UpdateLabelClass(int idx, byte[] labelInfo);
        byte[] GetLabelClasses();
    }
    /// <summary>
    /// IHandleWrapper is listed again although ICoreGeometry already inherits it, and both refer to
    /// the same GetPtr.
    /// </summary>
    internal interface ICoreMultipartGeometry : ICoreGeometry, IHandleWrapper {
        /// <summary>
        /// Takes the same parallel point, z and m arrays and count as
        /// GeometryNativeMethods.MultipartAddPart.
        /// </summary>
        void AddPart(CoreCoordinate2D[] part, double[] z, double[] m, int pointCount);
        int[] GetInfo(out bool hasZ, out bool hasM, out bool isEmpty);
        /// <summary>
        /// Fills caller-supplied arrays in place, like MultipartGetAllPoints, which needs them
        /// sized to the total vertex count over all parts.
        /// </summary>
        void GetAllPoints(CoreCoordinate2D[] points, double[] z, double[] m);
    }
    internal interface ICoreRenderer {
        IntPtr GetPtr();
    }
    internal interface ICoreSceneLayerCallback {
        void GetTile(string url);
        void Cancel(string url);
    }
    internal interface ICoreSymbol {
        int GetPtr32();
        long GetPtr64();
        IntPtr GetPtr();
        IntPtr GetPtr(int coreLayerId);
    }
    internal interface ICoreSymbolInterpolator {
        IntPtr GetPtr();
    }
    internal interface ICoreTiledLayerCallback {
        /// <summary>
        /// The order here is level, column, row, which differs from the elevation callback's
        /// row-then-column order. CancelAllTiles takes no coordinates.
        /// </summary>
        void GetTile(int lod, int col, int row);
        void CancelTile(int lod, int col, int row);
        void CancelAllTiles();
    }
    /// <summary>
    /// This is the one-member base for types that expose their native pointer.
    /// </summary>
    internal interface IHandleWrapper {
        IntPtr GetPtr();
    }
    internal interface IResourceRequestedCallback {
        void RequestResource(string url);
    }
    internal interface ITrackDrawingCallback {
        void draw_complete();
        void draw_begin();
    }
}

using System;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;
using Color = System.Drawing.Color;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A KmlGroundOverlay element.
    /// </summary>
    /// <remarks>
    /// <para>Used in the concept of: <b>dataobjects (vector)</b></para>
    /// <para>The KmlGroundOverlay element in KML represents imagery that is fixed to a map and placed in the specified
    /// location and angle. Some examples would be an aerial image, a map or photo. KML ground overlays are treated
    /// as features in ArcGIS Maps SDK for .NET, but the visualization is as an image layer.</para>
    /// <para>This topic is an overview of KML support in <b>ArcGIS Maps SDK for .NET</b>. For a comprehensive API
    /// reference, see <see cref="Kml"/> and all its related objects. For additional information about how KML is
    /// supported in <b>ArcGIS Maps SDK for .NET</b>, see the conceptual topic <conceptualLink target="e549dd37-a20b-4c31-8ab4-d711902c6c5b"/>.</para>
    /// <para><heading>Features</heading></para>
    /// <para>
    /// <list type="bullet">
    /// <item><description> A KmlGroundOverlay element in KML represents imagery that is fixed to a map and placed in the specified
    /// location and angle. Some examples would be an aerial image, a map or photo. KML ground overlays are treated
    /// as features in <b>ArcGIS Maps SDK for .NET</b>, but the visualization is as an image layer.</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    /// <example>
    /// <para><b>Loading and displaying a KmlLayer that contains KmlGroundOverlay descendants</b></para>
    /// <para>Use the <see cref="Esri.ArcGISRuntime.Ogc.KmlLayer"/> class to load a KML or KMZ file into a map.</para>
    /// <para>
    /// <code language="cs">
    /// <include file="Snippets_GeoView.cs" region="KmlDataset_Load"/>
    /// </code>
    /// <code language="vb">
    /// <include file="Snippets_GeoView.vb" region="KmlDataset_Load"/>
    /// </code>
    /// </para>
    /// </example>
    public sealed class KmlGroundOverlay : KmlNode
    {
        /// <summary>
        /// Typed reference to the same core node given to the base, kept so property access needs
        /// no cast.
        /// </summary>
        private readonly CoreKMLGroundOverlay _coreReference;
        private Geometry.Geometry? _lazyGeometry;
        private KmlIcon? _lazyIcon;
        /// <summary>
        /// Separates "not yet read" from "read and null", because Icon can legitimately be null and
        /// a null check alone would re-query the core on every read.
        /// </summary>
        private bool _lazyIconInitialized;

        /// <summary>
        /// Wraps an existing core ground overlay; there is no public constructor, so instances come
        /// only from core data.
        /// </summary>
        internal KmlGroundOverlay(CoreKMLGroundOverlay coreNode, SynchronizationContext? context = default)
            : base(coreNode, context)
        {
            _coreReference = coreNode;
        }

        /// <summary>
        /// Altitude in meters above or below the terrain or sea level.
        /// </summary>
        /// <remarks><para>Stored along with the altitude mode in AltitudeMode. </para></remarks>
        public double Altitude
        {
            get => _coreReference.Altitude;
            set
            {
                // The core value is written before the extent is invalidated, so the next extent
                // read reflects the new altitude.
                _coreReference.Altitude = value;
                // Altitude moves the overlay, so any cached extent is dropped.
                InvalidateExtent();
                OnPropertyChanged(nameof(Altitude));
            }
        }

        /// <summary>
        /// Order of drawing when overlapping images are present at the same LOD.
        /// </summary>
        /// <remarks>When images are at the same level of detail, the draw order defines what order the images will be drawn
        /// in. For example, Image 1, with a higher DrawOrder than Image 2, will be drawn above Image 2 if they
        /// overlap.</remarks>
        public int DrawOrder
        {
            get => _coreReference.DrawOrder;
            set
            {
                // Draw order does not change placement, so unlike Altitude and Rotation the extent
                // is left alone.
                _coreReference.DrawOrder = value;
                OnPropertyChanged(nameof(DrawOrder));
            }
        }

        /// <summary>
        /// Geometry of the overlay, typically an envelope.
        /// </summary>
        /// <remarks>
        /// <para>Although <b>Geometry</b> may be any geometry type and
        /// isn't strictly guaranteed to be a polygon, it is
        /// defined by points in a KML file the same way that polygons are
        /// defined. Therefore, Geometry (versus BasemapLayer or ImageLayer) allows more complex shapes to be rendered
        /// into polygon-based overlays.</para>
        /// <para>
        /// When defined in a KML file rather than geoviews, the altitude of any KmlGroundOverlay is implicitly set to
        /// <see cref="Esri.ArcGISRuntime.Ogc.KmlAltitudeMode">ClampToGround</see>, ignoring the value of any set <see cref="Esri.ArcGISRuntime.Ogc.KmlAltitudeMode"/>
        /// property. To render ground overlays at a set
        /// altitude, modify the <b>Altitude</b> property and/or the <b>AltitudeMode</b> property of the KmlGroundOverlay.
        /// </para>
        /// </remarks>
        public Geometry.Geometry Geometry
        {
            // Built on first read from the core geometry and cached; the static lambda keeps the
            // delegate from capturing this instance.
            get => RuntimeLazy.GetNonNull(ref _lazyGeometry, _thisLock, _coreReference, static c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false, null));
            set
            {
                // Core value and cache are updated together under the lock, so a concurrent lazy
                // read cannot cache a geometry that no longer matches the core.
                lock (_thisLock)
                {
                    // Null is rejected before anything is written, so a failed set leaves both the
                    // core and the cache unchanged.
                    _coreReference.Geometry = value?.CoreGeometry ?? throw new ArgumentNullException(nameof(value));
                    _lazyGeometry = value;
                }

                // Invalidation and notification run outside the lock so listeners cannot re-enter
                // while it is held.
                InvalidateExtent();
                OnPropertyChanged(nameof(Geometry));
            }
        }

        /// <summary>
        /// Determines how the z-value is interpreted when setting the altitude of the kml ground overlay in 3d.
        /// </summary>
        /// <remarks>When used in a LayerSceneProperties, this property affects the interpretation of the <see cref="Esri.ArcGISRuntime.Ogc.KmlGroundOverlay.Altitude"/> property.
        /// Some interpretations of the altitude value can be calculated in multiple ways, and might
        /// require additional information (e.g. absolute might be calculated with respect to above mean sea level or
        /// above ellipsoid).</remarks>
        public KmlAltitudeMode AltitudeMode
        {
            get => (KmlAltitudeMode)_coreReference.AltitudeMode;
            set
            {
                // Only a real change writes through and notifies; repeating the current mode
                // raises nothing.
                if (value != AltitudeMode)
                {
                    // Relies on KmlAltitudeMode and CoreKMLAltitudeMode sharing underlying values,
                    // since the cast converts by number.
                    _coreReference.AltitudeMode = (CoreKMLAltitudeMode)value;
                    OnPropertyChanged(nameof(AltitudeMode));
                }
            }
        }

        /// <summary>
        /// Clockwise rotation in degrees from geographic North of the image overlay around the overlay's center.
        /// </summary>
        /// <remarks>
        /// <para>Rotation values are counterclockwise, starting at 0 for North, 90 for West, 180 for South, 270 for
        /// East, and so on. Rotation values are clamped between -180 and 180 degrees <i>inclusive</i>.</para>
        /// <para>When the LatLonAltBox coordinates for any KmlGroundOverlay require custom rotation, the use of the
        /// <see cref="Esri.ArcGISRuntime.Ogc.KmlLatLonQuad"/> geometry type is recommended.</para>
        ///<para>Determines whether the object is drawn and the extent is measured when being rotated.</para>
        /// </remarks>
        public double Rotation
        {
            get => _coreReference.Rotation;
            set
            {
                // Rotation changes the ground footprint, so the extent is invalidated as with
                // Altitude.
                _coreReference.Rotation = value;
                InvalidateExtent();
                OnPropertyChanged(nameof(Rotation));
            }
        }

        /// <summary>
        /// Alpha blend color of the ground overlay.
        /// </summary>
        public Color Color
        {
            get => _coreReference.Color.FromCoreToColor();
            set
            {
                // Written to the core as a nullable core color; the getter converts back through
                // FromCoreToColor.
                _coreReference.Color = value.ToNullableCoreColor();
                OnPropertyChanged(nameof(Color));
            }
        }

        /// <summary>
        /// The image to be displayed in the ground overlay.
        /// </summary>
        /// <remarks><para>The <see cref="Esri.ArcGISRuntime.Ogc.KmlIcon"/> is the image and the path to that
        /// image.
        /// The path represents is either a local absolute (<b>file://</b> URI, e.g <c>file:///C:/directory/image.jpg</c>)
        /// or a web URI (<b>http://</b> URI, e.g <c>http://HOST_URI/directory/image.jpg</c>)</para>
        ///<para>The image path also allows the icons to be revealed and animated in time and refreshed at regular
        /// intervals.</para></remarks>
        public KmlIcon Icon
        {
            // The lambda may yield null, and the initialized flag records that so a null icon is
            // cached rather than re-read.
            get => RuntimeLazy.Get(ref _lazyIcon, ref _lazyIconInitialized, _thisLock, _coreReference, c => KmlIcon.CreateFromCore(c.Icon));
            set
            {
                lock (_thisLock)
                {
                    // A null value clears the core icon; the flag is still set so later reads
                    // return null without asking the core again.
                    _coreReference.Icon = value?.CoreKmlIcon;
                    _lazyIcon = value;
                    _lazyIconInitialized = true;
                }

                OnPropertyChanged(nameof(Icon));
            }
        }

        /// <summary>
        /// Recomputed from the core extent on every call; the base decides when to call it after
        /// InvalidateExtent.
        /// </summary>
        private protected override Geometry.Envelope GetExtent()
        {
            return Envelope.CreateFromCore(_coreReference.Extent, false, null);
        }

        internal override void OnNodeRefreshed()
        {
            // Geometry is assumed changed only after a completed refresh; other statuses keep the
            // cached geometry.
            var changedGeometry = RefreshStatus == KmlRefreshStatus.Completed;
            if (changedGeometry)
            {
                // Clearing the cache before the base runs means any handler reacting to the base
                // refresh already reads the refreshed core geometry.
                _lazyGeometry = null;
            }

            base.OnNodeRefreshed();

            if (changedGeometry)
            {
                // Raised through the synchronization context, since refreshes may finish on a
                // thread other than the one that owns the bindings.
                OnPropertyChangedSyncContext(nameof(Geometry));
            }
        }
    }
}

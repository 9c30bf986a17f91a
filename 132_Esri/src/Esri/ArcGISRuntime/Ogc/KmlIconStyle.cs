using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// An icon appearance style used for KML point features.
    /// </summary>
    /// <remarks>
    /// <para>An icon appearance style used for KML point features.</para>
    /// <para>Used in the concept of: <b>dataobjects (vector)</b></para>
    /// <para>Specifies how icons for KmlPoint features are drawn in the viewer for KmlPlacemark features.</para>
    /// <para>This topic is an overview of KML support in ArcGIS Maps SDK for .NET. For a comprehensive API
    /// reference, see <see cref="Esri.ArcGISRuntime.Ogc.Kml"/> and all its related objects. For additional information about how KML is
    /// supported in ArcGIS Maps SDK for .NET, see the conceptual topic <conceptualLink target="e549dd37-a20b-4c31-8ab4-d711902c6c5b"/>.</para>
    /// <para><heading>Features</heading></para>
    /// <list type="bullet">
    /// <item><description> When included in a feature style, the icon style specifies how a point feature is displayed when shown on a
    /// map.</description></item>
    /// <item><description> Colors can be set that are applied to all portions of the feature icons. The default color is an opaque white.
    /// The range of valid values for each <b>Color</b> component is 0-255. A value of 0 is no color, 255 is full
    /// color.</description></item>
    /// </list>
    /// </remarks>
    /// <example>
    /// <para><b>Loading and displaying a KmlDataset that contains KmlIconStyle styling</b></para>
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
    public sealed class KmlIconStyle : KmlColorStyle
    {
        /// <summary>
        /// Same core style passed to the base, kept typed for the icon-specific properties.
        /// </summary>
        private readonly CoreKMLIconStyle _coreReference;
        /// <summary>
        /// Per-instance lock for the HotSpot and Icon caches, separate from any lock in the base.
        /// </summary>
        private readonly object _thisLock = new();

        /// <summary>
        /// Private so wrapping existing core styles goes through CreateFromCore and its null
        /// handling.
        /// </summary>
        private KmlIconStyle(CoreKMLIconStyle coreIconStyle)
            : base(coreIconStyle)
        {
            _coreReference = coreIconStyle;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="KmlIconStyle"/>.
        /// </summary>
        /// <param name="icon">Icon to use.</param>
        /// <param name="scale">Scale factor to apply to the icon.</param>
        public KmlIconStyle(KmlIcon? icon, double scale)
            : this(new CoreKMLIconStyle(icon?.CoreKmlIcon, scale))
        {
            // The given icon is cached as already loaded, so reading Icon returns this same
            // instance, or null, without rebuilding a wrapper.
            _lazyIcon = icon;
            _lazyIconInitialized = true;
        }

        [return: NotNullIfNotNull(nameof(coreIconStyle))]
        internal static KmlIconStyle? CreateFromCore(CoreKMLIconStyle? coreIconStyle)
        {
            return coreIconStyle == null ? null : new KmlIconStyle(coreIconStyle);
        }

        internal CoreKMLIconStyle CoreIconStyle => _coreReference;

        /// <summary>
        /// Direction (that is, North, South, East, and West), in degrees.
        /// </summary>
        /// <remarks>
        /// <para>Default is 0 (North). Values range from 0 to 360 degrees.</para>
        /// </remarks>
        public double Heading
        {
            get => CoreIconStyle.Heading;
            set
            {
                // Exact double comparison; an equal value writes nothing and raises nothing.
                if(CoreIconStyle.Heading != value)
                {
                    CoreIconStyle.Heading = value;
                    OnPropertyChanged();
                }
            }
        }

        private KmlImageCoordinate? _lazyHotSpot;
        /// <summary>
        /// Records that HotSpot has been loaded even when it is null, so a null hotspot is not
        /// re-queried.
        /// </summary>
        private bool _lazyHotSpotInitialized;

        /// <summary>
        /// The KmlImageCoordinate structure represents hotspot.
        /// </summary>
        /// <remarks>
        /// <para>The hotspot portion of an ImageCoordinate.</para>
        /// <para>The hotspot defines the position within the image that is mapped to the
        /// image coordinate.  This the position that is anchored
        /// at the specified latitude, longitude, and altitude.  For
        /// example, if width and height are 0.5, the image coordinate
        /// would be the center of the image.</para>
        /// </remarks>
        public KmlImageCoordinate? HotSpot
        {
            get => RuntimeLazy.Get(ref _lazyHotSpot, ref _lazyHotSpotInitialized, _thisLock, CoreIconStyle, c => KmlImageCoordinate.CreateFromCore(c.HotSpot));
            set
            {
                lock (_thisLock)
                {
                    // Core and cache are written under one lock so readers never see one updated
                    // without the other.
                    CoreIconStyle.HotSpot = value?.CoreImageCoordinate;
                    _lazyHotSpot = value;
                    _lazyHotSpotInitialized = true;
                }

                // Raised outside the lock; CallerMemberName supplies "HotSpot".
                OnPropertyChanged();
            }
        }

        private KmlIcon? _lazyIcon;
        private bool _lazyIconInitialized;

        /// <summary>
        /// Specifies the KmlIcon to use.
        /// </summary>
        /// <remarks>
        /// <para>The KmlIcon is the pin or symbol used to display a KmlPlacemark.</para>
        /// </remarks>
        public KmlIcon? Icon
        {
            get => RuntimeLazy.Get(ref _lazyIcon, ref _lazyIconInitialized, _thisLock, CoreIconStyle, c => KmlIcon.CreateFromCore(c.Icon));
            set
            {
                lock (_thisLock)
                {
                    // A null icon clears the core icon and is cached as null.
                    CoreIconStyle.Icon = value?.CoreKmlIcon;
                    _lazyIcon = value;
                    _lazyIconInitialized = true;
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Scaling factor of the icon.
        /// </summary>
        /// <remarks>
        /// <para>A scale that is applied to the icon. That is, it specifies the factor by
        /// which the icon is resized before it is displayed.</para>
        /// <para>Scaling the icon results in a perceived size in screen pixels that
        /// can be calculated as follows:</para>
        /// <image type="content" source="GUID-3F5478D9-DFB9-4062-90C4-122092AB1488.svg">
        /// <alt>X equals 32 multiplied by Scale. Y equals 32 multiplied by Scale.</alt>
        /// </image>
        /// </remarks>
        public double Scale
        {
            get => CoreIconStyle.Scale;
            set
            {
                // Skips the write and notification when the scale is unchanged; for example
                // setting 1.0 twice raises once.
                if(CoreIconStyle.Scale != value)
                {
                    CoreIconStyle.Scale = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}

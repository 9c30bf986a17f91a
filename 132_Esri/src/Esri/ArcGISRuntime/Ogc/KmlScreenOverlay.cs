using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Drawing;
using System.Threading;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// <b>KmlScreenOverlay</b> inherits from <see cref="Esri.ArcGISRuntime.Ogc.KmlNode"/>
    /// </summary>
    public sealed class KmlScreenOverlay : KmlNode
    {
        private readonly CoreKMLScreenOverlay _coreReference;

        // Cached property values
        private KmlIcon? _lazyIcon;
        private KmlImageCoordinate? _lazyOverlayCoordinate;
        private KmlImageCoordinate? _lazyRotationCoordinate;
        private KmlImageCoordinate? _lazyScreenCoordinate;
        private KmlImageCoordinate? _lazySize;

        /// <summary>
        /// Each flag records whether its field has been loaded. A null cached value can mean "not
        /// loaded yet" or "the core has none", and the flag keeps those two cases apart.
        /// </summary>
        bool _lazyIconInitialized;
        bool _lazyOverlayCoordinateInitialized;
        bool _lazyScreenCoordinateInitialized;
        bool _lazyRotationCoordinateInitialized;
        bool _lazySizeInitialized;

        internal KmlScreenOverlay(CoreKMLScreenOverlay coreOverlay, SynchronizationContext? context) : base(coreOverlay, context)
        {
            _coreReference = coreOverlay;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Esri.ArcGISRuntime.Ogc.KmlScreenOverlay"/> class.
        /// </summary>
        /// <param name="icon">The icon to display.</param>
        /// <since>200.2</since>
        public KmlScreenOverlay(KmlIcon? icon) : this(new CoreKMLScreenOverlay(icon?.CoreKmlIcon), null)
        {
            // The icon passed in is cached up front, so the getter returns this same instance
            // instead of building a new wrapper around the core icon.
            _lazyIcon = icon;
            _lazyIconInitialized = true;
        }

        /// <summary>
        /// Gets or sets the color used to overlay the image;
        /// use this to add transparency to partially transparent images.
        /// </summary>
        /// <since>200.2</since>
        public Color Color
        {
            get => GraphicUtils.FromCoreToColor(_coreReference.Color);
            set
            {
                // Reading Color converts the core color to a Color, so this equality check is on
                // converted values; a core value that converts to an equal Color causes no write
                // and no event.
                if (value == Color)
                {
                    return;
                }
                _coreReference.Color = GraphicUtils.FromColorToCore(value);
                OnPropertyChanged(nameof(Color));
            }
        }

        /// <summary>
        /// Gets or sets the overlay's drawing order. The order in which the screen overlay
        /// is drawn is from lowest to highest.  This means that screen overlays inside the
        /// same folder and at the same hierarchy level should be drawn as follows:
        /// the one with the lowest drawing order number is drawn first.
        /// The one with the next highest drawing order is drawn next and so forth.
        /// When you use this element, all overlays outside of the hierarchy are
        /// drawn at the same time. For example, ground overlays inside the same
        /// folder are drawn relative to one another. However, they are all drawn
        /// simultaneously with respect to a ground overlay in a different folder.
        /// </summary>
        /// <since>200.2</since>
        public int DrawOrder
        {
            get => _coreReference.DrawOrder;
            set
            {
                if (value == DrawOrder)
                {
                    return;
                }
                _coreReference.DrawOrder = value;
                OnPropertyChanged(nameof(DrawOrder));
            }
        }

        /// <summary>
        /// Gets or sets the overlay's icon.
        /// </summary>
        /// <since>200.2</since>
        public KmlIcon? Icon
        {
            // The first read wraps the core icon, or caches null if there is none, and sets the
            // flag so later reads never ask the core again.
            get => RuntimeLazy.Get(ref _lazyIcon, ref _lazyIconInitialized, _thisLock, _coreReference, c => KmlIcon.CreateFromCore(c.Icon));
            set
            {
                // The core write, the cached wrapper and the flag change together under the lock,
                // so a concurrent getter cannot cache a stale core value after the set.
                lock (_thisLock)
                {
                    _coreReference.Icon = value?.CoreKmlIcon;
                    _lazyIcon = value;
                    _lazyIconInitialized = true;
                }
                // This is raised outside the lock and on every assignment, even when the same
                // value is set again, unlike the value-typed properties.
                OnPropertyChanged(nameof(Icon));
            }
        }

        /// <summary>
        /// Gets or sets the overlay's KmlImageCoordinate position.
        /// </summary>
        /// <since>200.2</since>
        public KmlImageCoordinate? OverlayCoordinate
        {
            get => RuntimeLazy.Get(ref _lazyOverlayCoordinate, ref _lazyOverlayCoordinateInitialized, _thisLock, _coreReference, c => KmlImageCoordinate.CreateFromCore(c.OverlayCoordinate));
            set
            {
                // Same pattern as Icon: the core and cache are updated together under the lock,
                // and null clears both.
                lock (_thisLock)
                {
                    _coreReference.OverlayCoordinate = value?.CoreImageCoordinate;
                    _lazyOverlayCoordinate = value;
                    _lazyOverlayCoordinateInitialized = true;
                }
                OnPropertyChanged(nameof(OverlayCoordinate));
            }
        }

        /// <summary>
        /// Gets or sets the overlay's rotation in degrees.
        /// Values range from -180 to +180 degrees.
        /// </summary>
        /// <since>200.2</since>
        public double Rotation
        {
            get => _coreReference.Rotation;
            set
            {
                // The check is exact double equality, so NaN never equals itself and assigning NaN
                // always writes and notifies.
                if (value == Rotation)
                {
                    return;
                }
                _coreReference.Rotation = value;
                OnPropertyChanged(nameof(Rotation));
            }
        }

        /// <summary>
        /// Gets or sets the location of the KmlImageCoordinate around or within the which the image is rotated.
        /// </summary>
        /// <since>200.2</since>
        public KmlImageCoordinate? RotationCoordinate
        {
            get => RuntimeLazy.Get(ref _lazyRotationCoordinate, ref _lazyRotationCoordinateInitialized, _thisLock, _coreReference, c => KmlImageCoordinate.CreateFromCore(c.RotationCoordinate));
            set
            {
                // Same pattern as Icon: the cached wrapper is the caller's own object, so later
                // changes to that object are seen through this property.
                lock (_thisLock)
                {
                    _coreReference.RotationCoordinate = value?.CoreImageCoordinate;
                    _lazyRotationCoordinate = value;
                    _lazyRotationCoordinateInitialized = true;
                }
                OnPropertyChanged(nameof(RotationCoordinate));
            }
        }

        /// <summary>
        /// Gets or sets the location of the KmlImageCoordinate fixed point that is mapped to the
        /// overlay's origin; as with the <see cref="Esri.ArcGISRuntime.Ogc.KmlScreenOverlay.OverlayCoordinate"/>
        /// property, the X and Y values can be specified in pixels, fractions, or
        /// insetPixels. For example, an X and a Y value of 0.5 indicate the center of the overlay
        /// image. Similarly, an X and  Y value of 0.25 indicate a point midway between the center
        /// and the lower-left corner. The origin is in the lower left corner of the screen,
        /// and X and Y pixel values can be positive or negative.
        /// </summary>
        /// <since>200.2</since>
        public KmlImageCoordinate? ScreenCoordinate
        {
            get => RuntimeLazy.Get(ref _lazyScreenCoordinate, ref _lazyScreenCoordinateInitialized, _thisLock, _coreReference, c => KmlImageCoordinate.CreateFromCore(c.ScreenCoordinate));
            set
            {
                // Same pattern as Icon: the lock keeps the cache and the core consistent, and the
                // notification fires after the lock is released.
                lock (_thisLock)
                {
                    _coreReference.ScreenCoordinate = value?.CoreImageCoordinate;
                    _lazyScreenCoordinate = value;
                    _lazyScreenCoordinateInitialized = true;
                }
                OnPropertyChanged(nameof(ScreenCoordinate));
            }
        }

        /// <summary>
        /// Gets or sets the overlay's size. Overlay images are drawn to this size. Where either of the
        /// following is true:
        /// <list type="bullet">
        /// <item>X or Y values are set to -1. This indicates that the X or Y value to be ignored.</item>
        /// <item>X and Y values are set to 0. This will cause the image to be drawn at its native size.</item>
        /// </list>
        /// <para>
        /// The values X and Y can be given in pixels, insetpixels and fractions.
        /// </para>
        /// </summary>
        /// <since>200.2</since>
        public KmlImageCoordinate? Size
        {
            get => RuntimeLazy.Get(ref _lazySize, ref _lazySizeInitialized, _thisLock, _coreReference, c => KmlImageCoordinate.CreateFromCore(c.Size));
            set
            {
                // Same pattern as Icon: null clears the core size, and the flag still marks the
                // cache as loaded, so the getter returns null without asking the core.
                lock (_thisLock)
                {
                    _coreReference.Size = value?.CoreImageCoordinate;
                    _lazySize = value;
                    _lazySizeInitialized = true;
                }
                OnPropertyChanged(nameof(Size));
            }
        }
    }
}

/*
 * Wraps a core KML style and exposes its icon, label, line and polygon sub-styles as wrapper
 * objects. Each getter builds its wrapper from the core on first read through RuntimeLazy.Get,
 * keeping it in a cache field paired with an initialized flag. Each setter writes the new value's
 * core object into the core style and stores the same wrapper in the cache under one shared lock.
 * It then raises PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a style that defines the appearance of geometries in a KML document.
    /// </summary>
    public sealed class KmlStyle : INotifyPropertyChanged
    {
        // public properties

        /// <summary>
        /// Gets or sets the icon style for this KML style.
        /// </summary>
        public KmlIconStyle? IconStyle
        {
            // The factory reads the core's current icon style only when the cache is not yet
            // marked initialized; the separate flag lets a null result be kept as a cached value
            // too.
            get => RuntimeLazy.Get(ref _lazyIconStyle, ref _lazyIconStyleInitialized, _thisLock, _coreReference, c => KmlIconStyle.CreateFromCore(c.IconStyle));
            set
            {
                lock (_thisLock)
                {
                    // Assigning null clears the core's icon style; the cache then holds null with
                    // its flag set, so the next get returns null without asking the core again.
                    _coreReference.IconStyle = value?.CoreIconStyle;
                    _lazyIconStyle = value;
                    _lazyIconStyleInitialized = true;
                }

                // Raised after the lock is released, so a handler that reads the property back
                // doesn't run while the lock is held.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the label style for this KML style.
        /// </summary>
        public KmlLabelStyle? LabelStyle
        {
            get => RuntimeLazy.Get(ref _lazyLabelStyle, ref _lazyLabelStyleInitialized, _thisLock, _coreReference, c => KmlLabelStyle.CreateFromCore(c.LabelStyle));
            set
            {
                lock (_thisLock)
                {
                    // Same order as the icon style setter: core first, then the cache, so the
                    // cached wrapper matches what was just written.
                    _coreReference.LabelStyle = value?.CoreLabelStyle;
                    _lazyLabelStyle = value;
                    _lazyLabelStyleInitialized = true;
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the line style for this KML style.
        /// </summary>
        public KmlLineStyle? LineStyle
        {
            get => RuntimeLazy.Get(ref _lazyLineStyle, ref _lazyLineStyleInitialized, _thisLock, _coreReference, c => KmlLineStyle.CreateFromCore(c.LineStyle));
            set
            {
                lock (_thisLock)
                {
                    _coreReference.LineStyle = value?.CoreLineStyle;
                    _lazyLineStyle = value;
                    _lazyLineStyleInitialized = true;
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the polygon style for this KML style.
        /// </summary>
        public KmlPolygonStyle? PolygonStyle
        {
            get => RuntimeLazy.Get(ref _lazyPolygonStyle, ref _lazyPolygonStyleInitialized, _thisLock, _coreReference, c => KmlPolygonStyle.CreateFromCore(c.PolygonStyle));
            set
            {
                lock (_thisLock)
                {
                    _coreReference.PolygonStyle = value?.CorePolygonStyle;
                    _lazyPolygonStyle = value;
                    _lazyPolygonStyleInitialized = true;
                }

                OnPropertyChanged();
            }
        }

        // internals
        private KmlStyle(CoreKMLStyle coreReference)
        {
            _coreReference = coreReference;
        }

        /// <summary>
        /// Constructs a KML style.
        /// </summary>
        public KmlStyle() : this(new CoreKMLStyle()) { }

        /// <summary>
        /// Tells nullability analysis that a non-null core style gives a non-null result.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreStyle))]
        internal static KmlStyle? CreateFromCore(CoreKMLStyle? coreStyle) => coreStyle is null ? null : new KmlStyle(coreStyle);

        /// <summary>
        /// Returns the same core object that the setters write into.
        /// </summary>
        internal CoreKMLStyle CoreStyle => _coreReference;

        // events
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling setter's name, e.g. "LineStyle", so setters call
        /// this without arguments.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null!)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        // cached properties
        private readonly CoreKMLStyle _coreReference;
        private KmlIconStyle? _lazyIconStyle;
        private bool _lazyIconStyleInitialized;
        private KmlLabelStyle? _lazyLabelStyle;
        private bool _lazyLabelStyleInitialized;
        private KmlLineStyle? _lazyLineStyle;
        private bool _lazyLineStyleInitialized;
        private KmlPolygonStyle? _lazyPolygonStyle;
        private bool _lazyPolygonStyleInitialized;
        /// <summary>
        /// One lock guards all four cache pairs, so a flag and its value change together.
        /// </summary>
        private readonly object _thisLock = new();
    }
}

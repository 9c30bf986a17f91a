using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// An icon stored in KML.
    /// </summary>
    /// <remarks>
    /// <para>Used in the concept of: <b>dataobjects (vector)</b></para>
    /// <para>Specifies an icon defining the image that appears at the top of the KmlLabelStyle (KmlIconStyle) or as an
    /// overlay to a KmlGroundOverlay.</para>
    /// <para>The KML icon element might define a link using KmlLink.</para>
    /// <para>This topic is an overview of KML support in ArcGIS Maps SDK for .NET. For a comprehensive API
    /// reference, see <see cref="Kml"/> and all its related objects. For additional information about how KML is
    /// supported in ArcGIS Maps SDK for .NET, see the conceptual topic <conceptualLink target="e549dd37-a20b-4c31-8ab4-d711902c6c5b"/>.</para>
    /// <para><heading>Features</heading></para>
    /// <para>
    /// <list type="bullet">
    /// <item><description> The icon is the image displayed in the KmlLabelStyle element or the image assigned to a ground overlay.
    /// It is a reference to an image located either on the web or local disk.</description></item>
    /// <item><description> The icon path also allows the icons to be refreshed at a set time.</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    /// <example>
    /// <para><b>Loading and displaying a KmlLayer that contains KmlIcon styling</b></para>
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
    public sealed class KmlIcon : INotifyPropertyChanged
    {
        /// <summary>
        /// Core icon this wrapper forwards every property to; it has no managed state except the
        /// cached Uri.
        /// </summary>
        private readonly CoreKMLIcon _coreReference;

        internal CoreKMLIcon CoreKmlIcon => _coreReference;
        /// <summary>
        /// Private lock guarding only the lazy Uri cache in this instance.
        /// </summary>
        private readonly object _thisLock = new();

        private KmlIcon(CoreKMLIcon coreKMLIcon)
        {
            _coreReference = coreKMLIcon;
        }

        /// <summary>
        /// Returns null only when given null, so callers holding a non-null core icon get a
        /// non-null wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreKMLIcon))]
        internal static KmlIcon? CreateFromCore(CoreKMLIcon? coreKMLIcon)
        {
            return coreKMLIcon != null ? new KmlIcon(coreKMLIcon) : null;
        }

        private Uri? _lazyUri;
        /// <summary>
        /// Distinguishes a core URI that converts to null from one not yet read.
        /// </summary>
        private bool _lazyUriInitialized;

        /// <summary>
        /// The path to the image represented as an absolute URI.
        /// </summary>
        /// <remarks>
        /// <para>The URI is either local absolute (file:// URI) or a web URI (http:// URI). Relative URIs
        /// are not resolved against the base URI.</para>
        /// </remarks>
        public Uri? Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, _coreReference, c => c.URI.AsRelativeOrAbsoluteUri(false));

        /// <summary>
        /// Refresh interval for a Web URI icon.
        /// </summary>
        /// <remarks>
        /// <para>The minimum duration that must pass before the image is re-fetched. This
        /// duration is counted starting from the time that the image
        /// was last fetched.</para>
        /// <para>When both a RefreshInterval and a ViewRefreshTime are supplied, the image
        /// may be fetched when either the RefreshInterval expires or when the ViewRefreshTime
        /// expires.</para>
        /// </remarks>
        public TimeSpan RefreshInterval
        {
            // The core stores whole milliseconds; for example 1.5 s round-trips as 1500 ms.
            get => TimeSpan.FromMilliseconds(_coreReference.RefreshInterval);
            set
            {
                // Negative spans are rejected because the core field is unsigned and the cast
                // below would not keep the sign.
                if (value.Ticks < 0L)
                {
                    throw new ArgumentOutOfRangeException(nameof(RefreshInterval));
                }

                // Fractions below a millisecond are truncated; 2.0009 ms is stored as 2.
                _coreReference.RefreshInterval = (ulong)value.TotalMilliseconds;

                OnPropertyChanged(nameof(RefreshInterval));
            }
        }

        /// <summary>
        /// The refresh mode for the icon.
        /// </summary>
        /// <remarks>
        /// <para>Specifies a time-based refresh mode. The mode can be set to
        /// one of three values: <b>OnChange</b>, <b>OnInterval</b>,
        /// or <b>OnExpire</b>.</para>
        /// <list type="bullet">
        /// <item>
        /// <description>
        /// Specification of <b>OnChange</b> instructs the renderer to refresh the
        /// icon every time any type of URI request is generated (including
        /// when the asynchronous service request begins). It has been re-fetched
        /// remotely from the URI.
        /// </description></item>
        /// <item><description>
        /// Specification of <b>OnInterval</b> instructs the
        /// viewer to update the href contents periodically based on the time interval observed in RefreshInterval.
        /// </description></item>
        /// <item><description>
        /// Specification of <b>OnExpire</b> instructs the viewer to update it if the cache has expired.
        /// </description></item>
        ///</list>
        /// <para>The default is <b>OnChange</b>.</para>
        /// </remarks>
        public KmlRefreshMode RefreshMode
        {
            get => (KmlRefreshMode)_coreReference.RefreshMode;
            set
            {
                // Numeric cast between matching enums; values outside the defined members pass
                // through unchecked.
                _coreReference.RefreshMode = (CoreKMLRefreshMode)value;
                OnPropertyChanged(nameof(RefreshMode));
            }
        }

        /// <summary>
        /// The view refresh mode for the icon.
        /// </summary>
        /// <remarks>
        /// <para>There are three values: <b>Never</b>, <b>OnStop</b>, or <b>OnRequest</b>.</para>
        /// <list type="bullet">
        /// <item><description>
        /// Specification of <b>Never</b> instructs the renderer to ignore
        /// any camera motion that is relevant to the icon.
        /// </description></item>
        /// <item><description>
        /// Specification of <b>OnStop</b> instructs the renderer
        /// to wait until the current camera motion has stopped before
        /// updating the icon.
        /// </description></item>
        /// <item><description>
        /// Specification of <b>OnRequest</b> instructs the renderer to
        /// update the icon when a KMLLink click occurs.
        /// </description></item>
        /// </list>
        /// <para><b>Default Value</b>: <b>Never</b></para>
        /// </remarks>
        public KmlViewRefreshMode ViewRefreshMode
        {
            get => (KmlViewRefreshMode)_coreReference.ViewRefreshMode;
            set
            {
                _coreReference.ViewRefreshMode = (CoreKMLViewRefreshMode)value;
                OnPropertyChanged(nameof(ViewRefreshMode));
            }
        }

        /// <summary>
        /// Length of time from when a new camera view is shown to
        /// when the icon is refreshed with new information.
        /// </summary>
        /// <remarks>
        /// <para>To specify that a ViewRefreshTerm is to be used,
        /// set ViewRefreshMode to KmlViewRefreshMode.OnStop or Never. A TimeSpan
        /// of zero will be observed.</para>
        /// <para>The amount of time set is measured from the time that the
        /// camera is moved.</para>
        /// <para>When both a RefreshInterval and a ViewRefreshTime are supplied, the icon
        /// may be fetched when either the RefreshInterval expires or when the ViewRefreshTime
        /// expires.</para>
        /// </remarks>
        public TimeSpan ViewRefreshTime
        {
            get => TimeSpan.FromMilliseconds(_coreReference.ViewRefreshTime);
            set
            {
                // Same guard as RefreshInterval; the core field is unsigned.
                if (value.Ticks < 0L)
                {
                    throw new ArgumentOutOfRangeException(nameof(ViewRefreshTime));
                }

                // Truncated to whole milliseconds as in RefreshInterval; zero is allowed.
                _coreReference.ViewRefreshTime = (ulong)value.TotalMilliseconds;
                OnPropertyChanged(nameof(ViewRefreshTime));
            }
        }

        /// <summary>
        /// Kept private and exposed only through the explicit interface event, so subscribers must
        /// go through INotifyPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler? _propertyChanged;

        /// <summary>
        /// Internal so owning wrappers can raise change notifications for this icon; it raises
        /// synchronously on the calling thread.
        /// </summary>
        internal void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => _propertyChanged += value;
            remove => _propertyChanged -= value;
        }
    }
}

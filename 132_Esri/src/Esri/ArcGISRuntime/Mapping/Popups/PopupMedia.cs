using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Additional information for a media element in a popup.
    /// </summary>
    /// <remarks>
    /// <para>To create a popup media element, you must define its type, caption, placeholder image, and value.
    /// </para>
    /// <para>Only the default "media" type is applied when a popup is opened on a web map in <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>.
    /// </para>
    /// </remarks>
    /// <example>The following example shows the standard way to set popup media input fields, configure the popup media element, and then add the popup element to the popup definition.
    /// For this example you must first have a configured feature layer with a feature.
    /// <code language="csharp"><![CDATA[
    /// // Configure the popup media element.
    /// var party = features.First();
    /// var popupDefinition = party.PopupDefinition; // Check the popup definition if it exists.
    /// if (popupDefinition is not null)
    /// {
    ///     // Create a popup element to modify.
    ///     var popup = popupDefinition.Elements[0] as TextPopupElement;
    ///     // Create media input information to set.
    ///     var mediaUrl = new Uri("https://media.example/partybus_3.jpg");
    ///     var linkedMediaUrl = new Uri("https://media.example/partybus_2.jpg");
    ///     var caption = "The Party Bus";
    ///     var title = "Rolling Through!";
    ///     var width = 12;
    ///     var height = 12;
    ///     var imageRefreshIntervalMs = 10000;
    ///     // Set up the popup media inputs so the element's properties can be set.
    ///     var media = new PopupMedia();
    ///     media.Caption = caption;
    ///     media.Title = title;
    ///     media.Type = PopupMediaType.Image;
    ///     media.ImageRefreshInterval = TimeSpan.FromMilliseconds(imageRefreshIntervalMs);
    ///     media.Value = new PopupMediaValue(mediaUrl, linkedMediaUrl, width, height);
    ///     // Add the media element to the popup.
    ///     var popupMediaElement = new MediaPopupElement(media);
    ///     popup.Description = "This party bus is a place where important celebrations ";
    ///     popup.Description += "happen. People from all ages and backgrounds come together ";
    ///     popup.Description += "for a night of joy and excitement under the starlit sky. ";
    ///     popup.Description += "Laughter and high fives echo from the bus, filling the ";
    ///     popup.Description += "air with a sense of unity and friendship.";
    ///     popup.Elements.Add(popupMediaElement);
    /// }
    /// ]]></code>
    /// </example>
    public sealed class PopupMedia
    {
        /// <summary>
        /// Every property reads and writes through this core object, so the wrapper itself holds no
        /// copy of caption, title, type or refresh interval.
        /// </summary>
        private readonly CorePopupMedia _coreReference;
        /// <summary>
        /// The cached wrapper for Value is kept so repeated reads return the same PopupMediaValue
        /// instance instead of a new wrapper each time.
        /// </summary>
        private PopupMediaValue? _lazyValue;
        /// <summary>
        /// A separate flag is needed because null is a valid cached Value; without it a null result
        /// would be fetched again on every read.
        /// </summary>
        private bool _lazyValueInitialized;

        internal CorePopupMedia CorePopupMedia => _coreReference;

        /// <summary>
        /// An object used to synchronize access.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Wraps an existing core object without copying it, so changes made through either side
        /// are seen by both.
        /// </summary>
        internal PopupMedia(CorePopupMedia media)
        {
            _coreReference = media;
        }

        /// <summary>
        /// The attribute lets callers passing a non-null core object skip the null check on the
        /// result.
        /// </summary>
        [return: NotNullIfNotNull(nameof(media))]
        internal static PopupMedia? CreateFromCore(CorePopupMedia? media)
        {
            // A null core object maps to a null wrapper, not to an empty PopupMedia.
            if (media is null)
            {
                return null;
            }

            return new PopupMedia(media);
        }

        /// <summary>
        /// Instantiates a <see cref="PopupMedia"/>.
        /// </summary>
        public PopupMedia() : this(new CorePopupMedia())
        {
        }

        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The media caption.</value>
        /// <remarks>
        /// <para>Popup media contains a caption which displays below the media. It corresponds to the popup media element's <c>caption</c> property when published as a web map.
        /// The media caption is read-only in <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> when opened on a web map.
        /// </para>
        /// </remarks>
        public string Caption
        {
            get => _coreReference.Caption;
            set => _coreReference.Caption = value;
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The media title.</value>
        /// <remarks>
        /// <para>Popup media contains a title which displays above the media. It corresponds to the popup media element's <c>title</c> property when published as a web map.
        /// The media title is read-only in <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> when opened on a web map.
        /// </para>
        /// </remarks>
        public string Title
        {
            get => _coreReference.Title;
            set => _coreReference.Title = value;
        }

        /// <summary>
        /// Gets or sets <c>PopupMediaType</c>.
        /// </summary>
        /// <value>The type of media in the popup.</value>
        /// <remarks>
        /// <para>Popup media contains a type which defines whether the media is an image, bar chart, line chart, or pie chart. It corresponds to the popup media element's <c>type</c> property when published as a web map.
        /// </para>
        /// <para>Currently only the default image type is supported when opening a popup on a map. The media type is read-only in <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> when opened on a web map.
        /// </para>
        /// </remarks>
        public PopupMediaType Type 
        { 
            get => (PopupMediaType)_coreReference.Type; 
            set => _coreReference.Type = (CorePopupMediaType)value;
        }

        /// <summary>
        /// Gets or sets the <c>PopupMediaValue</c>.
        /// </summary>
        /// <value>The actual media data in the popup.</value>
        /// <remarks>
        /// <para>Popup media contains the actual popup media data. It corresponds to the popup media element's <c>value</c> property when published as a web map.
        /// The media data may be an image, bar chart data, line chart data, or pie chart data.
        /// </para>
        /// </remarks>
        /// <example>The following example shows the standard way to set popup media input fields, configure the popup media element, and then add the popup element to the popup definition of a feature.
        /// For this example you must first have a configured feature layer with a selected feature.
        /// <code language="csharp"><![CDATA[
        /// // Configure the popup media element.
        /// var party = features.First();
        /// var popupDefinition = party.PopupDefinition; // Check the popup defintion if it exists.
        /// if (popupDefinition is not null)
        /// {
        ///     // Create a popup element to modify.
        ///     var popup = popupDefinition.Elements[0] as TextPopupElement;
        ///
        ///     var mediaUrl = new Uri("https://media.example/partybus_3.jpg");
        ///     var linkedMediaUrl = new Uri("https://media.example/partybus_2.jpg");
        ///     var caption = "The Party Bus";
        ///     var title = "Rolling Through!";
        ///     var width = 224;
        ///     var height = 354;
        ///     var imageRefreshIntervalMs = 20000;
        ///     // Set up the popup media inputs so the element's properties can be set.
        ///     var media = new PopupMedia();
        ///     media.Caption = caption;
        ///     media.Title = title;
        ///     media.Type = PopupMediaType.Image;
        ///     media.ImageRefreshInterval = TimeSpan.FromMilliseconds(imageRefreshIntervalMs);
        ///     media.Value = new PopupMediaValue(mediaUrl, linkedMediaUrl, width, height);
        ///     // Add the media element to the popup.
        ///     var popupMediaElement = new MediaPopupElement(media);
        ///     popup.Description = "This party bus is a place where important celebrations ";
        ///     popup.Description += "happen. People from all ages and backgrounds come together ";
        ///     popup.Description += "for a night of joy and excitement under the starlit sky. ";
        ///     popup.Description += "Laughter and high fives echo from the bus, filling the ";
        ///     popup.Description += "air with a sense of unity and friendship.";
        ///     popup.Elements.Add(popupMediaElement);
        ///     
        ///     // Create the popup manager.
        ///     var popupManager = new PopupManager(popup, party);
        /// }
        /// ]]></code>
        /// </example>
        public PopupMediaValue? Value
        {
            // The wrapper is built from the core value only on first read, under the lock, and
            // then reused until the setter replaces it.
            get => RuntimeLazy.Get(ref _lazyValue, ref _lazyValueInitialized, _thisLock, _coreReference, static c => PopupMediaValue.CreateFromCore(c.Value));
            set
            {
                // The core value, the cached wrapper and the flag are updated under one lock so a
                // concurrent first read cannot cache a stale wrapper built from the old core
                // value.
                lock (_thisLock)
                {
                    // Setting null clears the core value as well as the cache.
                    _coreReference.Value = value?.CorePopupMediaValue;
                    _lazyValue = value;
                    // Marking the cache as filled stops the next read from rebuilding a wrapper
                    // and losing the identity of the instance just set.
                    _lazyValueInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the image refresh interval.
        /// </summary>
        /// <value>The image refresh interval.</value>
        /// <remarks>
        /// <para>Defines how frequently the image in the popup should be refreshed.
        /// It corresponds to the popup media element's <c>refreshInterval</c> property when published as a web map.
        /// </para>
        /// <para>An image refresh interval is only applied to media element types image or line chart.
        /// Currently only the default image type is supported when opening a popup on a map.
        /// </para>
        /// </remarks>
        public TimeSpan ImageRefreshInterval
        {
            // The core stores whole milliseconds, so a value set with a fractional part reads back
            // without it.
            get => TimeSpan.FromMilliseconds(_coreReference.ImageRefreshInterval);
            set
            {
                // Negative intervals are rejected because the core field is unsigned; casting a
                // negative value to ulong would not yield a usable interval.
                if (value.Ticks < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(ImageRefreshInterval));
                }
                
                // The cast truncates toward zero, so 1.9 ms is stored as 1 ms and
                // TimeSpan.FromTicks(5000) (0.5 ms) is stored as 0.
                _coreReference.ImageRefreshInterval = (ulong)value.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Generates a chart based on the parameters.
        /// </summary>
        /// <param name="parameters">Parameters to use when generating the chart.</param>
        public async Task<ChartImage> GenerateChartAsync(ChartImageParameters parameters)
        {
            // The check runs before the core call so a null argument fails with the parameter name
            // rather than inside the core.
            if (parameters is null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // ConfigureAwait(false) lets the continuation run on any thread, so the code after the
            // await must not rely on a UI context.
            ChartImage result = await _coreReference.GenerateChartAsync(parameters.CoreChartImageParameters).AsTask<ChartImage>().ConfigureAwait(false);
            // The requested DPI is copied onto the result after it is produced, so the returned
            // image reports the DPI that was asked for.
            result.Dpi = parameters.Dpi;

            return result;
        }
    }
}

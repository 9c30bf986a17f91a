// Written from its callers: the contents GeoView lays out in a callout (text, detail, icon, button) and its leader offset.
using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// What a callout shows: a title, a detail line, an icon and a button.
    /// </summary>
    public sealed class CalloutDefinition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalloutDefinition"/> class with a title.
        /// </summary>
        public CalloutDefinition(string? text) : this(text, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalloutDefinition"/> class with a title and a detail line.
        /// </summary>
        public CalloutDefinition(string? text, string? detailText)
        {
            Text = text;
            DetailText = detailText;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalloutDefinition"/> class for a geo element, which <see cref="Tag"/> holds.
        /// </summary>
        public CalloutDefinition(GeoElement geoElement)
        {
            Tag = geoElement;
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string? Text { get; set; }

        /// <summary>
        /// Gets or sets the detail line shown below the title.
        /// </summary>
        public string? DetailText { get; set; }

        /// <summary>
        /// Gets or sets the icon shown left of the text.
        /// </summary>
        public RuntimeImage? Icon { get; set; }

        /// <summary>
        /// Gets or sets the image of the button shown right of the text; no button without it.
        /// </summary>
        public RuntimeImage? ButtonImage { get; set; }

        /// <summary>
        /// Gets or sets the action the button calls with <see cref="Tag"/>.
        /// </summary>
        public Action<object?>? OnButtonClick { get; set; }

        /// <summary>
        /// Gets or sets the object handed to <see cref="OnButtonClick"/>.
        /// </summary>
        public object? Tag { get; set; }

        /// <summary>
        /// Gets or sets the largest width of the contents; NaN for no limit.
        /// </summary>
        public double MaxWidth { get; set; } = double.NaN;

        /// <summary>
        /// Gets or sets the horizontal offset of the leader from the location.
        /// </summary>
        public double LeaderOffsetX { get; set; }

        /// <summary>
        /// Gets or sets the vertical offset of the leader from the location.
        /// </summary>
        public double LeaderOffsetY { get; set; }

        /// <summary>
        /// Sets <see cref="Icon"/> to a swatch of a symbol drawn at the given dpi.
        /// </summary>
        public async Task SetIconFromSymbolAsync(Symbol symbol, double dpi = 96.0)
        {
            if (symbol == null)
            {
                throw new ArgumentNullException(nameof(symbol));
            }

            Icon = await symbol.CreateSwatchAsync(dpi).ConfigureAwait(false);
        }
    }
}

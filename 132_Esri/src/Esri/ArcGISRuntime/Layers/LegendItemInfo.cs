/*
 * Builds a legend entry from a string-keyed dictionary: a label plus a picture marker symbol. The
 * symbol's image comes from inline base64 "imageData" if present, otherwise from downloading the
 * "url" entry. The image bytes are buffered into a byte array before being passed to the symbol,
 * and then any width and height are applied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Describes a legend item (symbol and label) for use by table of contents and map legend components.
    /// </summary>
    public sealed class LegendItemInfo
    {
        /// <summary>
        /// Gets or sets the label describing a symbol.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the symbol used to symbolize geographic features.
        /// </summary>
        public Symbol Symbol { get; set; }

        /// <summary>
        /// Gets or sets the description for this legend item.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Returns null for a null dictionary; otherwise it returns an item whose symbol is a
        /// PictureMarkerSymbol, even when no image source was found.
        /// </summary>
        internal static async Task<LegendItemInfo> FromDictionary(IDictionary<string, object> dictionary, string layerUrl)
        {
            if (dictionary == null)
            {
                return null;
            }

            var lii = new LegendItemInfo();
            var pms = new PictureMarkerSymbol();
            if (dictionary.ContainsKey("label"))
            {
                lii.Label = dictionary["label"] as string;
            }

            byte[] data = null;
            // Inline data takes precedence over "url", and "url" is only tried when layerUrl is
            // non-empty.
            if (dictionary.ContainsKey("imageData") && !string.IsNullOrEmpty(dictionary["imageData"] as string))
            {
                data = Convert.FromBase64String(dictionary["imageData"] as string);
            }
            else if (dictionary.ContainsKey("url") && !string.IsNullOrEmpty(layerUrl))
            {
                var url = dictionary["url"] as string;
                if (!string.IsNullOrEmpty(url))
                {
                    // A bare name with no "/" that does not start with "http" is resolved under
                    // the layer's images folder, e.g. "pin.png" becomes layerUrl +
                    // "/images/pin.png"; anything else must parse as an absolute URI.
                    Uri imageUrl = (!url.StartsWith("http") && !url.Contains("/")) ?
                      new Uri(string.Format("{0}/images/{1}", layerUrl, url), UriKind.RelativeOrAbsolute) :
                      new Uri(url, UriKind.Absolute);

                    var client = new ArcGISHttpClient();
                    // The response is copied into a byte array so that both streams are disposed
                    // before the symbol reads the image.
                    using (var stream = await client.GetStreamAsync(imageUrl))
                    {
                        using (var ms = new MemoryStream())
                        {
                            await stream.CopyToAsync(ms);
                            data = ms.ToArray();
                        }
                    }
                }
            }

            if (data != null)
            {
                await pms.SetSourceAsync(new MemoryStream(data));
            }

            if (dictionary.ContainsKey("width"))
            {
                pms.Width = Convert.ToDouble(dictionary["width"]);
            }

            if (dictionary.ContainsKey("height"))
            {
                pms.Height = Convert.ToDouble(dictionary["height"]);
            }

            lii.Symbol = pms;
            return lii;
        }
    }
}

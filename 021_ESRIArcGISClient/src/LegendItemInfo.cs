/*
 * Turns one legend entry dictionary into a label plus an image. Base64 image bytes are decoded
 * into a bitmap first; a URL is used only when no bytes were given and a layer URL is known.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
namespace ESRI.ArcGIS.Client{
public sealed class LegendItemInfo
{
public string Label {get;set;}
public ImageSource ImageSource {get;set;}
public string Description {get;set;}
internal static LegendItemInfo FromDictionary(IDictionary<string, object> dictionary, string layerUrl)
{
if (dictionary == null)
    return null;
var legendItemInfo = new LegendItemInfo();
var imageSource = new BitmapImage();
if (dictionary.ContainsKey("label"))
    legendItemInfo.Label = dictionary["label"] as string;
byte[] data = null;
if (dictionary.ContainsKey("imageData"))
    data = Convert.FromBase64String(dictionary["imageData"] as string);
if (data != null && data.Length > 0)
{
    imageSource.BeginInit();
    imageSource.StreamSource = new MemoryStream(data);
    imageSource.EndInit();
    legendItemInfo.ImageSource = imageSource;
}
else if (dictionary.ContainsKey("url") && !string.IsNullOrEmpty(layerUrl))
{
    string url = dictionary["url"] as string;
    Uri uri = null;
    // A bare file name, one not starting with http and containing no slash, is taken as relative
    // to the layer: a.png under layer URL L becomes L/images/a.png; anything else is used as an
    // absolute URI.
    if (!url.StartsWith("http") && !url.Contains("/"))
        uri = new Uri(string.Format("{0}/images/{1}", layerUrl, url), UriKind.RelativeOrAbsolute);
    else
        uri = new Uri(url, UriKind.Absolute);
    imageSource.BeginInit();
    imageSource.UriSource = uri;
    imageSource.EndInit();
    legendItemInfo.ImageSource = imageSource;
}
return legendItemInfo;
}
}
}

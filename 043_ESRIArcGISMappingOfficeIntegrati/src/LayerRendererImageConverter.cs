/*
 * Turns a layer bound in a legend into a small swatch bitmap. Convert hands the value to
 * CreateTocImage, which only handles a GraphicsLayer and reads its renderer: a simple renderer's
 * symbol, or the first entry of a class-breaks or unique-value renderer, falling back to
 * DefaultSymbol when that list is null or empty. Line and plain fill symbols are drawn inline,
 * while image fills and simple markers go to GetFillSymbol and GetMarkerSymbol. Every path draws
 * into a DrawingVisual, closes it, and renders it into a RenderTargetBitmap at 96 DPI in Pbgra32;
 * any unmatched case yields null. The conversion is one-way.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using ESRI.ArcGIS.Client.FeatureService.Symbols;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Converts Esri ArcGIS layer renderer to image.
    /// </summary>
    public class LayerRendererImageConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Converted value.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // targetType, parameter and culture are ignored, so the binding gets either a bitmap
            // or null for anything that is not a GraphicsLayer with a recognised symbol.
            return CreateTocImage(value);
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Converted value.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns null rather than throwing, so a two-way binding pushes null back instead of
            // failing.
            return null;
        }

        /// <summary>
        /// Public so callers outside a binding can build the same swatch; accepts any object and
        /// returns null unless every type test on the way down matches.
        /// </summary>
        public RenderTargetBitmap CreateTocImage(object tocLayer)
        {
            RenderTargetBitmap bitmap = null;
            // The `is` test makes the following `as` cast non-null, so the later null check only
            // matters for Renderer.
            if (tocLayer is ESRI.ArcGIS.Client.GraphicsLayer)
            {
                ESRI.ArcGIS.Client.GraphicsLayer graphicsLayer = tocLayer as ESRI.ArcGIS.Client.GraphicsLayer;
                if (graphicsLayer != null && graphicsLayer.Renderer != null)
                {
                    // For a simple renderer the single Symbol is the whole legend, so it is drawn
                    // directly.
                    if (graphicsLayer.Renderer is ESRI.ArcGIS.Client.SimpleRenderer)
                    {
                        ESRI.ArcGIS.Client.SimpleRenderer renderer = graphicsLayer.Renderer as ESRI.ArcGIS.Client.SimpleRenderer;
                        if (renderer != null && renderer.Symbol != null)
                        {
                            // The line test comes before the fill tests. The line runs across the
                            // middle of the canvas from (0,16) to (32,16) with the symbol's width
                            // as pen width; a width of 2 fills the band from y 15 to 17.
                            if (renderer.Symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol)
                            {
                                ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol lineSymbol = renderer.Symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol;

                                DrawingVisual dv = new DrawingVisual();
                                DrawingContext dc = dv.RenderOpen();
                                dc.DrawLine(new Pen(lineSymbol.Color, lineSymbol.Width), new Point(0, 16), new Point(32, 16));
                                dc.Close();

                                // This is the only 32 by 32 swatch; every other branch renders at
                                // 16 by 16.
                                RenderTargetBitmap rtBitmap = new RenderTargetBitmap(32, 32, 96, 96, PixelFormats.Pbgra32);
                                rtBitmap.Render(dv);
                                bitmap = rtBitmap;
                            }
                            else if (renderer.Symbol is ESRI.ArcGIS.Client.Symbols.FillSymbol)
                            {
                                // Because FillSymbol is tested before ImageFillSymbol here, a
                                // symbol that matched both would take this inline path and never
                                // reach GetFillSymbol.
                                ESRI.ArcGIS.Client.Symbols.FillSymbol fillSymbol = renderer.Symbol as ESRI.ArcGIS.Client.Symbols.FillSymbol;

                                DrawingVisual dv = new DrawingVisual();
                                DrawingContext dc = dv.RenderOpen();
                                // The rectangle covers the whole 16 by 16 canvas, and a pen stroke
                                // is centred on the edge, so the outer half of the border falls
                                // outside the bitmap; a BorderThickness of 2 leaves 1 pixel
                                // visible on each side.
                                dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                dc.Close();

                                RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                rtBitmap.Render(dv);
                                bitmap = rtBitmap;
                            }
                            else if (renderer.Symbol is ImageFillSymbol)
                            {
                                // May still be null if the image cannot be found or decoded, since
                                // GetFillSymbol swallows its errors.
                                bitmap = GetFillSymbol(renderer.Symbol as ImageFillSymbol);
                            }
                            else if (renderer.Symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol)
                            {
                                bitmap = GetMarkerSymbol(renderer.Symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol);
                            }
                        }
                    }
                    else if (graphicsLayer.Renderer is ESRI.ArcGIS.Client.ClassBreaksRenderer)
                    {
                        // Only the first class is drawn, so the swatch shows Classes[0] and not
                        // the whole range of breaks.
                        ESRI.ArcGIS.Client.ClassBreaksRenderer renderer = graphicsLayer.Renderer as ESRI.ArcGIS.Client.ClassBreaksRenderer;
                        if (renderer != null)
                        {
                            // A null or empty class list falls back to DefaultSymbol; that
                            // fallback tests image fill, SimpleFillSymbol and FillSymbol only, so
                            // a marker default symbol yields null.
                            if (renderer.Classes != null && renderer.Classes.Count > 0)
                            {
                                // Unlike the simple-renderer branch, ImageFillSymbol is tested
                                // first here, before the plain fill types.
                                if (renderer.Classes[0].Symbol is ImageFillSymbol)
                                {
                                    bitmap = GetFillSymbol(renderer.Classes[0].Symbol as ImageFillSymbol);
                                }
                                else if (renderer.Classes[0].Symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol)
                                {
                                    bitmap = GetMarkerSymbol(renderer.Classes[0].Symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol);
                                }
                                else if (renderer.Classes[0].Symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol)
                                {
                                    // The SimpleFillSymbol and FillSymbol branches draw the same
                                    // 16 by 16 bordered rectangle; they differ only in the symbol
                                    // type they read.
                                    ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol fillSymbol = renderer.Classes[0].Symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                                else if (renderer.Classes[0].Symbol is ESRI.ArcGIS.Client.Symbols.FillSymbol)
                                {
                                    ESRI.ArcGIS.Client.Symbols.FillSymbol fillSymbol = renderer.Classes[0].Symbol as ESRI.ArcGIS.Client.Symbols.FillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                            }
                            else if (renderer.DefaultSymbol != null)
                            {
                                // DefaultSymbol is read only when there are no classes at all; a
                                // class whose symbol matches none of the tests does not fall
                                // through to it.
                                if (renderer.DefaultSymbol is ImageFillSymbol)
                                {
                                    bitmap = GetFillSymbol(renderer.DefaultSymbol as ImageFillSymbol);
                                }
                                else if (renderer.DefaultSymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol)
                                {
                                    ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol fillSymbol = renderer.DefaultSymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                                else if (renderer.DefaultSymbol is ESRI.ArcGIS.Client.Symbols.FillSymbol)
                                {
                                    ESRI.ArcGIS.Client.Symbols.FillSymbol fillSymbol = renderer.DefaultSymbol as ESRI.ArcGIS.Client.Symbols.FillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                            }
                        }
                    }
                    else if (graphicsLayer.Renderer is ESRI.ArcGIS.Client.UniqueValueRenderer)
                    {
                        // Mirrors the class-breaks branch exactly, using Infos[0] in place of
                        // Classes[0].
                        ESRI.ArcGIS.Client.UniqueValueRenderer renderer = graphicsLayer.Renderer as ESRI.ArcGIS.Client.UniqueValueRenderer;
                        if (renderer != null)
                        {
                            // Same fallback rule as for class breaks: DefaultSymbol is only
                            // consulted when Infos is null or empty.
                            if (renderer.Infos != null && renderer.Infos.Count > 0)
                            {
                                if (renderer.Infos[0].Symbol is ImageFillSymbol)
                                {
                                    bitmap = GetFillSymbol(renderer.Infos[0].Symbol as ImageFillSymbol);
                                }
                                else if (renderer.Infos[0].Symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol)
                                {
                                    bitmap = GetMarkerSymbol(renderer.Infos[0].Symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol);
                                }
                                else if (renderer.Infos[0].Symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol)
                                {
                                    ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol fillSymbol = renderer.Infos[0].Symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                                else if (renderer.Infos[0].Symbol is ESRI.ArcGIS.Client.Symbols.FillSymbol)
                                {
                                    ESRI.ArcGIS.Client.Symbols.FillSymbol fillSymbol = renderer.Infos[0].Symbol as ESRI.ArcGIS.Client.Symbols.FillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                            }
                            else if (renderer.DefaultSymbol != null)
                            {
                                if (renderer.DefaultSymbol is ImageFillSymbol)
                                {
                                    bitmap = GetFillSymbol(renderer.DefaultSymbol as ImageFillSymbol);
                                }
                                else if (renderer.DefaultSymbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol)
                                {
                                    ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol fillSymbol = renderer.DefaultSymbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                                else if (renderer.DefaultSymbol is ESRI.ArcGIS.Client.Symbols.FillSymbol)
                                {
                                    ESRI.ArcGIS.Client.Symbols.FillSymbol fillSymbol = renderer.DefaultSymbol as ESRI.ArcGIS.Client.Symbols.FillSymbol;

                                    DrawingVisual dv = new DrawingVisual();
                                    DrawingContext dc = dv.RenderOpen();
                                    dc.DrawRectangle(fillSymbol.Fill, new Pen(fillSymbol.BorderBrush, fillSymbol.BorderThickness), new System.Windows.Rect(new Size(16, 16)));
                                    dc.Close();

                                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                                    rtBitmap.Render(dv);
                                    bitmap = rtBitmap;
                                }
                            }
                        }
                    }
                }
            }
            // Still null when the layer, renderer or symbol type matched none of the branches
            // above.
            return bitmap;
        }

        /// <summary>
        /// Creates a legend image from an image fill symbol.
        /// </summary>
        /// <param name="fillSymbol">Image fill symbol.</param>
        /// <returns>Rendered image, or null if it could not be created.</returns>
        private RenderTargetBitmap GetFillSymbol(ImageFillSymbol fillSymbol)
        {
            // A null symbol returns null at once without entering the try block.
            RenderTargetBitmap bitmap = null;
            if (fillSymbol == null)
            {
                return bitmap;
            }

            // Any exception, such as a malformed URI, a missing file, invalid Base64 or an
            // undecodable image, is swallowed and leaves the result null.
            try
            {
                // Source wins over ImageData: when Source is set but starts with neither "/" nor
                // "http", nothing is drawn and ImageData is never tried.
                if (fillSymbol.Source != null)
                {
                    if (fillSymbol.Source.StartsWith("/") || fillSymbol.Source.ToLower().StartsWith("http"))
                    {
                        string sSeparator = string.Format("file:{0}", System.IO.Path.DirectorySeparatorChar);
                        string location = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                        location = location.ToLower().Replace(sSeparator, "");

                        // Web addresses are used as they are; otherwise forward slashes in Source
                        // become backslashes, so the image is read relative to the assembly folder.
                        string sUri = fillSymbol.Source.ToLower().StartsWith("http")
                            ? fillSymbol.Source
                            : string.Format("{0}{1}", location, fillSymbol.Source.Replace('/', '\\'));

                        // Properties must be set between BeginInit and EndInit; the image is
                        // loaded when EndInit runs.
                        BitmapImage bitmapImage = new BitmapImage();
                        bitmapImage.BeginInit();
                        bitmapImage.UriSource = new System.Uri(sUri, System.UriKind.RelativeOrAbsolute);
                        // Only the width is given, so the image decodes 16 pixels wide with its
                        // height kept in proportion.
                        bitmapImage.DecodePixelWidth = 16;
                        bitmapImage.EndInit();

                        // DrawImage stretches the decoded image into a 16 by 16 square whatever
                        // its aspect ratio.
                        DrawingVisual dv = new DrawingVisual();
                        DrawingContext dc = dv.RenderOpen();
                        dc.DrawImage(bitmapImage, new Rect(0, 0, 16, 16));
                        dc.Close();

                        RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                        rtBitmap.Render(dv);
                        bitmap = rtBitmap;
                    }
                }
                else if (fillSymbol.ImageData != null)
                {
                    // ImageData must be Base64 text; anything else throws here and is caught
                    // below.
                    byte[] binaryData = System.Convert.FromBase64String(fillSymbol.ImageData);

                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    // No DecodePixelWidth is set on this path, so the image decodes at full size
                    // and is only scaled down by DrawImage.
                    bitmapImage.StreamSource = new System.IO.MemoryStream(binaryData);
                    bitmapImage.EndInit();

                    DrawingVisual dv = new DrawingVisual();
                    DrawingContext dc = dv.RenderOpen();
                    dc.DrawImage(bitmapImage, new Rect(0, 0, 16, 16));
                    dc.Close();

                    RenderTargetBitmap rtBitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                    rtBitmap.Render(dv);
                    bitmap = rtBitmap;
                }
            }
            catch
            {
                //ignore
            }

            // Null when no bitmap was built or an error was caught.
            return bitmap;
        }

        /// <summary>
        /// Draws a 16 by 16 marker for five styles; any other style still produces a bitmap, just a
        /// transparent empty one, since nothing is drawn before Close and Render.
        /// </summary>
        private System.Windows.Media.Imaging.RenderTargetBitmap GetMarkerSymbol(ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol markerSymbol)
        {
            RenderTargetBitmap bitmap = null;
            if (markerSymbol == null)
            {
                return bitmap;
            }

            try
            {
                // Color and OutlineColor are cast to Brush in each branch; if either is not a
                // Brush the cast throws and the catch leaves the result null.
                DrawingVisual dv = new DrawingVisual();
                DrawingContext dc = dv.RenderOpen();
                if (markerSymbol.Style == ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.Circle)
                {
                    // Centred at (8,8) with radius 6, the circle spans 2 to 14 on both axes, which
                    // leaves room for the outline inside the bitmap.
                    dc.DrawEllipse(
                        (Brush)markerSymbol.Color,
                        new Pen(
                            (Brush)markerSymbol.OutlineColor,
                            markerSymbol.OutlineThickness),
                        new Point(8, 8),
                        6,
                        6);
                }
                else if (markerSymbol.Style == ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.Square)
                {
                    // A 15 by 15 square from the origin, one pixel short of the canvas so the
                    // right and bottom outline are less clipped.
                    dc.DrawRectangle(
                        (Brush)markerSymbol.Color,
                        new Pen(
                            (Brush)markerSymbol.OutlineColor,
                            markerSymbol.OutlineThickness),
                        new Rect(new Size(15, 15)));
                }
                else if (markerSymbol.Style == ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.Diamond)
                {
                    // The 10 by 10 square is shifted to span x 5 to 15 and y 0 to 10, centred at
                    // (10,5). The 45 degree rotation about (5,5) then moves that centre to about
                    // (8.5,8.5), so the diamond points reach roughly 1.5 to 15.6 on each axis.
                    Rect r = new Rect(
                        new Point(0, 0),
                        new Point(10, 10));
                    r.Offset(5, 0);
                    dc.DrawRectangle(
                        (Brush)markerSymbol.Color,
                        new Pen(
                            (Brush)markerSymbol.OutlineColor,
                            markerSymbol.OutlineThickness),
                        r);

                    // The transform is set on the visual, so it applies to everything drawn into
                    // it and is honoured when the visual is rendered to the bitmap.
                    dv.Transform = new RotateTransform(45, 5, 5);
                }
                else if (markerSymbol.Style == ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.Cross)
                {
                    // Two 2-pixel bars, vertical at x 7 to 9 and horizontal at y 7 to 9, each 15
                    // long, overlap in the centre to form a plus sign.
                    ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol symbol = markerSymbol;
                    dc.DrawRectangle(
                        (Brush)symbol.Color,
                        new Pen(
                            (Brush)symbol.OutlineColor,
                            symbol.OutlineThickness),
                        new Rect(7, 0, 2, 15));
                    dc.DrawRectangle(
                        (Brush)symbol.Color,
                        new Pen(
                            (Brush)symbol.OutlineColor,
                            symbol.OutlineThickness),
                        new Rect(0, 7, 15, 2));
                }
                else if (markerSymbol.Style == ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SimpleMarkerStyle.X)
                {
                    // Same two bars as the cross but 16 long, then rotated 45 degrees about (7,7)
                    // to form an X; the bars cross at (8,8), which the rotation moves to about
                    // (7,8.4).
                    ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol symbol = markerSymbol;
                    dc.DrawRectangle(
                        (Brush)symbol.Color,
                        new Pen(
                            (Brush)symbol.OutlineColor,
                            symbol.OutlineThickness),
                        new Rect(7, 0, 2, 16));
                    dc.DrawRectangle(
                        (Brush)symbol.Color,
                        new Pen(
                            (Brush)symbol.OutlineColor,
                            symbol.OutlineThickness),
                        new Rect(0, 7, 16, 2));
                    dv.Transform = new RotateTransform(45, 7, 7);
                }
                // Drawing content is only committed to the visual when the context closes, so
                // Close must come before Render or the bitmap stays empty.
                dc.Close();

                // Rendering happens inside the try as well, so a failure here also leaves the
                // result null.
                bitmap = new RenderTargetBitmap(16, 16, 96, 96, PixelFormats.Pbgra32);
                bitmap.Render(dv);
            }
            catch
            {
                //ignore
            }
            return bitmap;
        }
    }
}

/*
 * Draws legend swatch images for a renderer tree. Generate first walks the tree to size a shared
 * canvas (the width and height fields) large enough for the biggest marker symbol, then sends the
 * renderer to a type-specific Gen overload. Each swatch is painted on a blank bitmap by
 * DrawNewSwatch and either saved as a file under the physical directory, with its URL mapped into
 * the virtual directory, or encoded as MimeData and optionally stored in the session. The
 * constructor used fixes which of these two modes applies. Inside group renderers, symbols that
 * share a key are painted onto an existing swatch by OverlaySwatch instead of getting a new one.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.SessionState;
using System.Drawing;
using System.Drawing.Imaging;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

using ESRI.ArcGIS.ADF.IMS.Display.Renderer;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Display.Drawing;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Swatch;

namespace ESRI.ArcGIS.ADF.IMS.Display.Swatch
{
    /// <summary>
    /// Swatch generator
    /// </summary>
    public class SwatchGenerator
    {
        /// <summary>
        /// Only set by the MIME-mode constructor. It may still be null there, and DrawNewSwatch
        /// then returns images holding only their bytes.
        /// </summary>
        HttpSessionState session = null;
        /// <summary>
        /// The minimums are lower bounds for the canvas. The width and height below are the working
        /// size, recomputed by each Generate call and read by every drawing method.
        /// </summary>
        private int minWidth = 16;
        private int minHeight = 16;
        private int width = 16;
        private int height = 16;
        private string physicalDirectory = string.Empty;
        private string virtualDirectory = string.Empty;
        private ImageFormat imageFormat = ImageFormat.Png;
        private Color backColor = Color.White;
        private int dpi = 96;
        /// <summary>
        /// There is no setter, so the mode stays fixed for the generator's lifetime.
        /// </summary>
        private bool useMimeData = true;

        /// <summary>
        /// Creates a new Swatch Generator
        /// </summary>
        /// <param name="minWidth">Width of the legend swatch</param>
        /// <param name="minHeight">Height of the legend swatch</param>
        /// <param name="session">HttpSessionState</param>
        public SwatchGenerator(int minWidth, int minHeight, HttpSessionState session)
        {
            this.minWidth = minWidth;
            this.minHeight = minHeight;
            this.session = session;
            // MIME mode: images are kept in memory and, when a session is given, stored in it.
            this.useMimeData = true;
        }

        /// <summary>
        /// Creates a new Swatch Generator to save the swatches to disk
        /// </summary>
        /// <param name="minWidth">Width of the legend swatch</param>
        /// <param name="minHeight">Height of the legend swatch</param>
        /// <param name="physicalDirectory">Physical directory location to save the legend images to disk</param>
        /// <param name="virtualDirectory">Virtual directory to use as a relative path to the physical directory</param>
        public SwatchGenerator(int minWidth, int minHeight, string physicalDirectory, string virtualDirectory)
        {
            this.minWidth = minWidth;
            this.minHeight = minHeight;
            this.physicalDirectory = physicalDirectory;
            this.virtualDirectory = virtualDirectory;
            // Disk mode: images are written under physicalDirectory and addressed through
            // virtualDirectory.
            this.useMimeData = false;
        }


        /// <summary>
        /// Background color for the legend swatches
        /// </summary>
        public Color BackColor
        {
            get
            {
                return this.backColor;
            }
            set
            {
                this.backColor = value;
            }
        }

        /// <summary>
        /// Whether the server should use mime data.  If false it will save the swatches to disk.  If true it will create an OutputDataHandler to render the images.
        /// </summary>
        public bool UseMimeData
        {
            get
            {
                return this.useMimeData;
            }
        }

        /// <summary>
        /// HttpSessionState object to save the MimeData to
        /// </summary>
        public HttpSessionState Session
        {
            get
            {
                return this.session;
            }
        }

        /// <summary>
        /// DPI used for drawing
        /// </summary>
        public int Dpi
        {
            get
            {
                return this.dpi;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.dpi = value;
            }
        }

        /// <summary>
        /// The physical directory location for producing legend images on disk
        /// </summary>
        public string PhysicalDirectory
        {
            get
            {
                return this.physicalDirectory;
            }
        }

        /// <summary>
        /// Virtual directory to use as a relative path to the physical directory for producing legend images on disk
        /// </summary>
        public string VirtualDirectory
        {
            get
            {
                return this.virtualDirectory;
            }
        }

        /// <summary>
        /// Image format of the generated images
        /// </summary>
        public ImageFormat ImageFormat
        {
            get
            {
                return this.imageFormat;
            }
            set
            {
                this.imageFormat = value;
            }
        }

        /// <summary>
        /// Generates a SwatchCollection using a Renderer Object
        /// </summary>
        /// <param name="ren">Renderer</param>
        /// <param name="fileName">Unique file name</param>
        /// <returns>SwatchCollection</returns>
        public SwatchCollection Generate(Renderer.Renderer ren, string fileName)
        {
            // Passes null scales, so the swatches carry no scale range unless a scale-dependent
            // renderer supplies one.
            return this.Generate(ren, fileName, null, null);
        }

        /// <summary>
        /// Generates a SwatchCollection using a Renderer Object
        /// </summary>
        /// <param name="ren">Renderer</param>
        /// <param name="fileName">Unique file name</param>
        /// <param name="minScale">Min Scale</param>
        /// <param name="maxScale">Max Scale</param>
        /// <returns>SwatchCollection</returns>
        public SwatchCollection Generate(Renderer.Renderer ren, string fileName, string minScale, string maxScale)
        {
            // Resets to the minimums so a larger size from an earlier call does not carry over.
            // The sizing must run before any Gen call, because DrawNewSwatch and
            // CallDrawFeatureSymbol read these fields.
            width = minWidth;
            height = minHeight;
            this.getMaxDimensions(ren, ref width, ref height);

            // Renderer types other than the four checked here produce null instead of an empty
            // collection.
            if (ren is GroupRenderer)
            {
                return this.Gen(ren as GroupRenderer, fileName, minScale, maxScale);
            }
            if (ren is ValueMapRenderer)
            {
                return this.Gen(ren as ValueMapRenderer, fileName, minScale, maxScale);
            }
            if (ren is ScaleDependentRenderer)
            {
                return this.Gen(ren as ScaleDependentRenderer, fileName, minScale, maxScale);
            }
            if (ren is SimpleRenderer)
            {
                return this.Gen(ren as SimpleRenderer, fileName, minScale, maxScale);
            }

            return null;
		}

        /// <summary>
        /// Recurses through groups, value maps and scale-dependent renderers down to their symbols.
        /// The dimensions can only grow and are never reduced.
        /// </summary>
        private void getMaxDimensions(Renderer.Renderer ren, ref int width, ref int height)
        {
            if(ren is GroupRenderer)
            {
                GroupRenderer gr = ren as GroupRenderer;
                if (gr != null)
                {
                    for (int i = 0; i < gr.Renderers.Count; i++)
                    {
                        this.getMaxDimensions(gr.Renderers[i], ref width, ref height);
                    }
                }
            }
            else if(ren is ValueMapRenderer)
            {
                ValueMapRenderer valueMap = ren as ValueMapRenderer;
                if (valueMap != null)
                {
                    // A null default symbol is handled by the symbol overload, which returns
                    // immediately.
                    this.getMaxDimensions(valueMap.DefaultSymbol, ref width, ref height);

                    for (int i = 0; i < valueMap.Values.Count; i++)
                    {
                        this.getMaxDimensions(valueMap.Values[i].Symbol, ref width, ref height);
                    }
                }
            }
            else if(ren is ScaleDependentRenderer)
            {
                ScaleDependentRenderer sdr = ren as ScaleDependentRenderer;
                if (sdr != null)
                {
                    this.getMaxDimensions(sdr.Renderer, ref width, ref height);
                }
            }
            else if(ren is SimpleRenderer)
            {
                SimpleRenderer sr = ren as SimpleRenderer;
                if (sr != null)
                {
                    this.getMaxDimensions(sr.Symbol, ref width, ref height);
                }
            }
        }

        /// <summary>
        /// Only the three marker types change the size. Fill and line symbols are drawn into
        /// whatever canvas results.
        /// </summary>
        private void getMaxDimensions(FeatureSymbol sym, ref int width, ref int height)
        {
            if (sym == null) return;

            if (sym is SimpleMarkerSymbol)
            {
                SimpleMarkerSymbol symbol = sym as SimpleMarkerSymbol;
                if (symbol != null)
                {
                    // Simple markers are treated as square, with 2 pixels of outline padding. For
                    // example, Width 20 gives 22, so a 16x16 minimum becomes 22x22.
                    int outlineSize = 2;//for outline as part of drawing
                    int extra = 0;
                    int w = symbol.Width + outlineSize + extra;
                    int h = symbol.Width + outlineSize + extra;

                    if (w > width)
                        width = w;
                    if (h > height)
                        height = h;
                }
            }
            else if (sym is RasterMarkerSymbol)
            {
                RasterMarkerSymbol symbol = sym as RasterMarkerSymbol;
                if (symbol != null)
                {
                    // Raster markers use their own width and height with no padding, so the canvas
                    // may become non-square.
                    int w = symbol.Width;
                    int h = symbol.Height;
                    if (w > width)
                        width = w;
                    if (h > height)
                        height = h;
                }
            }
            else if (sym is TrueTypeMarkerSymbol)
            {
                TrueTypeMarkerSymbol symbol = sym as TrueTypeMarkerSymbol;
                if (symbol != null)
                {
                    int outlineSize = 2;//for outline as part of drawing
                    // Font size plus 2 for the outline, plus 2 each for shadow and glow when their
                    // colors are set. For example, size 24 with a shadow and no glow gives 28x28.
                    int shadow = symbol.ShadowColor != Color.Empty ? 2 : 0; //for shadow as part of drawing
                    int glow = symbol.GlowColor != Color.Empty ? 2 : 0; //for glow as part of drawing
                    int w = symbol.Font.Size + outlineSize + shadow + glow;
                    int h = symbol.Font.Size + outlineSize + shadow + glow;

                    if (w > width)
                        width = w;
                    if (h > height)
                        height = h;
                }
            }
        }

        //Group Renderer  (simple and valuemap)
        private SwatchCollection Gen(GroupRenderer gr, string fileName, string minScale, string maxScale)
        {
            //For GroupRenderer we will store an array of swatches.
            SwatchCollection collection = new SwatchCollection();

            //In addition to the above I need to store a table of valuefields, symbols and valuemaps
            Hashtable table = new Hashtable(); //value = fieldname + "," + symbolname + "," + valuemap

            // The first pass handles simple and value-map renderers. Nested scale-dependent and
            // group renderers are handled in the second loop, so their swatches come after these.
            for (int i = 0; i < gr.Renderers.Count; i++)
            {
                if (gr.Renderers[i] is SimpleRenderer) {
                    // Only the first swatch in the collection gets drawn as a new image. A later
                    // simple renderer is painted onto collection[0], which may be a value-map
                    // swatch if one came earlier. For example, [Simple A, Simple B] yields one
                    // image with B drawn over A.
                    if (collection.Count == 0)
                    {
                        collection.AddRange(this.Gen(gr.Renderers[i] as SimpleRenderer, fileName + "_" + i.ToString(), minScale, maxScale));
                    }
                    else
                    {
                        SimpleRenderer sr = gr.Renderers[i] as SimpleRenderer;
                        collection[0].Image = OverlaySwatch(sr.Symbol, collection[0].Image);
                    }
                }
            
                if (gr.Renderers[i] is ValueMapRenderer)
                {
                    ValueMapRenderer vmr = gr.Renderers[i] as ValueMapRenderer;
                    // Swatch file names get the renderer's index, for example "legend_1" for the
                    // second renderer.
                    String relativePath = fileName + "_" + i.ToString();
                    // DefaultSymbol
                    if (vmr.DefaultSymbol != null)
                    {
                        //Draw DefaultSymbol

                        //check cache of symbols used 
                        //if not the first time, check if the default symbol has already been created
                        string symbolHash = vmr.ValueField + "," + vmr.DefaultLabel;
                        // The key is the value field plus the default label. Two value maps with
                        // the same field and default label therefore share one default swatch, and
                        // the later symbol is drawn over the earlier one.
                        if (!table.ContainsKey(symbolHash))
                        {
                            CartoImage defaultCartoImage = DrawNewSwatch(vmr.DefaultSymbol, relativePath);
                            ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch defaultSwatch = new ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch(defaultCartoImage, vmr.DefaultLabel, minScale, maxScale);
                            collection.Add(defaultSwatch);
                            table.Add(symbolHash, defaultSwatch);
                        }
                        else
                        {
                            ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch swatch = table[symbolHash] as ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch;
                            //put this valuemap symbol in the image
                            swatch.Image = OverlaySwatch(vmr.DefaultSymbol, swatch.Image);
                        }
                    }

                    //VALUES
                    for (int j = 0; j < vmr.Values.Count; j++)
                    {
                        // Values that are neither UniqueValue nor ValueRange keep this empty key
                        // and so all fall onto one shared swatch.
                        string symbolHash = string.Empty;
                        if (vmr.Values[j] is UniqueValue)
                        {
                            UniqueValue uv = vmr.Values[j] as UniqueValue;
                            // The key adds the value and comparison method to the field and
                            // default label. For example, two maps on the same field, both with
                            // value "A", the same label and the same comparison, give one swatch
                            // showing both symbols layered.
                            symbolHash = vmr.ValueField + "," + vmr.DefaultLabel + "," + uv.Value + "," + uv.ComparisonMethod.ToString();
                        }
                        else if (vmr.Values[j] is ValueRange)
                        {
                            ValueRange vr = vmr.Values[j] as ValueRange;
                            // Ranges are keyed by their minimum, maximum and bounds, so an
                            // identical range in another value map reuses the swatch.
                            symbolHash = vmr.ValueField + "," + vmr.DefaultLabel + "," + vr.MinValue + "," + vr.MaxValue + "," + vr.Bounds.ToString();
                        }
                        
                        //check cache of symbols used
                        if (!table.ContainsKey(symbolHash))
                        {
                            // The file name combines the renderer index and the value index, for
                            // example "legend_2_0".
                            CartoImage symbolCartoImage = DrawNewSwatch(vmr.Values[j].Symbol, relativePath + "_" + j.ToString());
                            ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch symbolSwatch = new ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch(symbolCartoImage, vmr.Values[j].SymbolLabel, minScale, maxScale);
                            collection.Add(symbolSwatch);
                            table.Add(symbolHash, symbolSwatch);
                        }
                        else
                        {
                            // The cached swatch is updated in place. Its image, file or bytes, is
                            // rewritten with the new symbol on top.
                            ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch swatch = table[symbolHash] as ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch;
                            //put this valuemap symbol in the image
                            swatch.Image = OverlaySwatch(vmr.Values[j].Symbol, swatch.Image);
                        }
                    }
                }
            }

            //need to process scaledependentrenderers and groups too
            for (int i = 0; i < gr.Renderers.Count; i++)
            {
                // Nested renderers recurse with their own index suffix. A nested group starts with
                // an empty key table, so no overlaying happens across levels.
                if (gr.Renderers[i] is ScaleDependentRenderer)
                {
                    collection.AddRange(this.Gen(gr.Renderers[i] as ScaleDependentRenderer , fileName + "_" + i.ToString(), minScale, maxScale));
                }
                if (gr.Renderers[i] is GroupRenderer)
                {
                    collection.AddRange(this.Gen(gr.Renderers[i] as GroupRenderer, fileName + "_" + i.ToString(), minScale, maxScale));
                }
            }

            return collection;
        }

        //Scale Dependent Renderer
        private SwatchCollection Gen(ScaleDependentRenderer sdr, string fileName, string minScale, string maxScale)
        {
            // The incoming scale range is ignored and the inner renderer's MinScale and MaxScale
            // are used. Inner renderer types other than the three checked give an empty
            // collection.
            SwatchCollection collection = new SwatchCollection();

            if (sdr.Renderer is SimpleRenderer)
            {
                collection.AddRange(this.Gen(sdr.Renderer as SimpleRenderer, fileName, sdr.MinScale, sdr.MaxScale));
            }
            else if (sdr.Renderer is ValueMapRenderer)
            {
                collection.AddRange(this.Gen(sdr.Renderer as ValueMapRenderer, fileName, sdr.MinScale, sdr.MaxScale));
            }
            else if (sdr.Renderer is GroupRenderer)
            {
                collection.AddRange(this.Gen(sdr.Renderer as GroupRenderer, fileName, sdr.MinScale, sdr.MaxScale));
            }
            
            return collection;
        }

        //Simple Renderer
        private SwatchCollection Gen(SimpleRenderer sr, string fileName, string minScale, string maxScale)
        {
            SwatchCollection collection = new SwatchCollection();

            // Simple renderers get a single swatch with an empty label.
            CartoImage carto = DrawNewSwatch(sr.Symbol, fileName);
            collection.Add(new ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch(carto, string.Empty, minScale, maxScale));

            return collection;
        }

        //ValueMapRenderer
        private SwatchCollection Gen(ValueMapRenderer vmr, string fileName, string minScale, string maxScale)
        {
            SwatchCollection collection = new SwatchCollection();


            // The default symbol uses fileName unchanged, while value i uses fileName_i. This
            // keeps the default swatch's file from clashing with the value files.
            string relativePath = fileName;

            // DefaultSymbol
            if (vmr.DefaultSymbol != null)
            {
                //Draw DefaultSymbol
                CartoImage defaultCartoImage = DrawNewSwatch(vmr.DefaultSymbol, fileName);
                collection.Add(new ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch(defaultCartoImage, vmr.DefaultLabel, minScale, maxScale));
            }
            for (int i = 0; i < vmr.Values.Count; i++)
            {
                //Draw individual symbol swatch
                CartoImage symbolCartoImage = DrawNewSwatch(vmr.Values[i].Symbol, relativePath + "_" + i.ToString());
                collection.Add(new ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch(symbolCartoImage, vmr.Values[i].SymbolLabel, minScale, maxScale));
            }
            return collection;
        }

        //Function to draw blank bitmap and save image or create mimedata
        private CartoImage DrawNewSwatch(FeatureSymbol sym, string fileName)
        {
            // Stays null in MIME mode, where nothing touches the file system.
            FileInfo fileInfo = null;

            // Disk mode builds a full path and appends the lowercased format name if it is
            // missing. For example, "legend_0" with Png becomes
            // "<physicalDirectory>/legend_0.png".
            if (!this.useMimeData)
            {
                //make sure the target directory exists
                fileName = Path.Combine(this.physicalDirectory, fileName);
                if (!fileName.EndsWith("." + this.imageFormat.ToString().ToLower()))
                {
                    fileName += "." + this.imageFormat.ToString().ToLower();
                }
                fileInfo = new FileInfo(fileName);

                // Creates the target folder on demand so that Bitmap.Save does not fail on a
                // missing directory.
                if (!fileInfo.Directory.Exists)
                {
                    fileInfo.Directory.Create();
                }
            }

            //create a new blank bitmap of width and height
            Graphics graphics = null;
            Bitmap bmp = null;
            // The blank canvas uses the size computed by Generate and the configured background
            // color.
            bmp = GdiUtility.CreateBlankBitmap(out graphics, this.backColor, this.width, this.height);

            //draw the symbol on the bitmap
            this.CallDrawFeatureSymbol(sym, graphics);
            
            CartoImage c = null;
            if (!this.useMimeData)
            {
                // An existing file at this path is overwritten.
                bmp.Save(fileName, imageFormat);
                // The URL replaces the physical directory text with the virtual one. Every
                // occurrence is replaced, not only the leading prefix.
                c = new CartoImage(fileName.Replace(this.physicalDirectory, this.virtualDirectory));
            }
            else if (this.useMimeData)
            {
                //save this to a stream
                MemoryStream stream = new MemoryStream();
                bmp.Save(stream, this.imageFormat);
                byte[] buffer = stream.ToArray();
                // The MIME type is derived from the format name, for example "image/png".
                MimeData mime = new MimeData(buffer, string.Format("image/{0}", this.imageFormat.ToString().ToLower()));

                // A fresh GUID serves as the session key, so each swatch gets its own entry.
                string id = Guid.NewGuid().ToString();

                if (session != null)
                {
                    int itemId = 5;
                    string url = MimeData.GetMimeUrl(id, itemId, false);
                    // Stores the image in the session under the same id that the URL was built
                    // from.
                    session.Add(id, mime);

                    c = new CartoImage(url, mime, id);
                }
                else
                {
                    // With no session, the image carries only its bytes and no URL.
                    c = new CartoImage(mime);
                }
            }

            // Releases the GDI+ objects after the image has been saved or copied into a byte
            // array.
            graphics.Dispose();
            bmp.Dispose();
            graphics = null;
            bmp = null;

            return c;
        }

        /// <summary>
        /// Reopens an existing swatch, draws another symbol over it, and writes it back to the same
        /// place. The same CartoImage is returned after being changed in place.
        /// </summary>
        private CartoImage OverlaySwatch(FeatureSymbol sym, CartoImage cartoImage)
        {
            Graphics graphics = null;
            Bitmap bmp = null;
            string fileName = string.Empty;
            if (!useMimeData)
            {
                // Reverses the URL mapping from DrawNewSwatch to find the file on disk.
                fileName = cartoImage.Url.Replace(this.virtualDirectory , this.physicalDirectory);
            }

            //load the existing swatch bitmap
            if (!useMimeData)
            {
                bmp = GdiUtility.GetBitmapFromFile(out graphics, fileName);
            }
            else
            {
                bmp = GdiUtility.GetBitmapFromMime(out graphics, cartoImage.MimeData);
            }

            //draw the symbol on the bitmap
            CallDrawFeatureSymbol(sym, graphics);

            if (!useMimeData)
            {
                //save the image
                bmp.Save(fileName, this.imageFormat);              
            }
            else if (useMimeData)
            {
                //save this to a stream
                MemoryStream stream = new MemoryStream();
                bmp.Save(stream, this.imageFormat);
                byte[] buffer = stream.ToArray();
                // Replaces the bytes inside the existing MimeData, so anything already holding
                // this object sees the layered image.
                cartoImage.MimeData.Bytes = buffer;
                if (session != null)
                {
                    // HttpSessionState.Add overwrites an existing item with the same name, so this
                    // refreshes the entry under the original id.
                    session.Add(cartoImage.MimeID, cartoImage.MimeData);
                }
                stream.Close();
            }
            graphics.Dispose();
            bmp.Dispose();
            graphics = null;
            bmp = null;
            
            return cartoImage;
        }

        /// <summary>
        /// Every symbol is drawn into a rectangle of the current canvas size. Markers are drawn at
        /// the point computed from that rectangle, and symbol types not listed here leave the
        /// bitmap untouched.
        /// </summary>
        private void CallDrawFeatureSymbol(FeatureSymbol sym, Graphics g)
        {
            Rectangle clip = new Rectangle(0, 0, this.width, this.height);
            Point p = DrawingUtility.GetCenterPoint(clip);

            if (sym is SimpleFillSymbol)
            {
                DrawingUtility.DrawSimpleFillSymbol(
                    sym as SimpleFillSymbol,
                    g,
                    clip);
            }
            else if (sym is SimpleLineSymbol)
            {
                // Line symbols are drawn along a squiggle fitted to the canvas rather than along a
                // straight line.
                DrawingUtility.DrawSimpleLineSymbol(
                    sym as SimpleLineSymbol,
                    g,
                    DrawingUtility.CreateSquigglyPoints(clip));
            }
            else if (sym is SimpleMarkerSymbol)
            {
                DrawingUtility.DrawSimpleMarkerSymbol(
                    sym as SimpleMarkerSymbol,
                    g,
                    p);
            }
            else if (sym is GradientFillSymbol)
            {
                DrawingUtility.DrawGradientFillSymbol(
                    sym as GradientFillSymbol,
                    g,
                    clip);
            }
            else if (sym is HashLineSymbol)
            {
                // The hash line runs horizontally at the center height from x = 0 to minWidth, not
                // across the full working width. On a canvas widened to 22 with minWidth 16, it
                // stops at 16.
                Point[] pnts = new Point[2];
                pnts[0] = new Point(0, p.Y);
                pnts[1] = new Point(this.minWidth , p.Y);
                DrawingUtility.DrawHashLineSymbol(
                    sym as HashLineSymbol,
                    g,
                    pnts);
            }
            else if (sym is TrueTypeMarkerSymbol)
            {
                DrawingUtility.DrawTrueTypeMarkerSymbol(
                    sym as TrueTypeMarkerSymbol,
                    g,
                    p);
            }
            else if (sym is RasterMarkerSymbol)
            {
                // Raster symbols also receive the background color.
                DrawingUtility.DrawRasterMarkerSymbol(
                    sym as RasterMarkerSymbol,
                    g,
                    p,
                    this.backColor);
            }
            else if (sym is RasterFillSymbol)
            {
                DrawingUtility.DrawRasterFillSymbol(
                    sym as RasterFillSymbol,
                    g,
                    clip,
                    this.backColor);
            }
        }
    }
}

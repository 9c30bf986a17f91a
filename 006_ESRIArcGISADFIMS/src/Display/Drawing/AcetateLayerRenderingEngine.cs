/*
 * Renders the geometry elements of an acetate layer onto a blank GDI+ bitmap and returns the
 * result as a CartoImage. The constructor chooses the output mode. In file mode, the engine saves
 * a PNG under a physical directory and returns a URL formed by swapping that directory for the
 * virtual one. In MIME mode, it keeps the PNG bytes in memory as MimeData, which is also stored in
 * the HTTP session when one is available. Generate draws each element through the static
 * DrawGeometryElement, which picks a DrawingUtility method from the symbol type and the geometry
 * type.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using System.Web;
using System.Web.SessionState;
using ESRI.ArcGIS.ADF.IMS.Display;
using ESRI.ArcGIS.ADF.IMS.Display.AcetateElement;
using ESRI.ArcGIS.ADF.IMS.Display.Drawing;
using ESRI.ArcGIS.ADF.IMS.Display.Renderer;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using System.IO;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;

namespace ESRI.ArcGIS.ADF.IMS.Display.Drawing
{
	internal class AcetateLayerRenderingEngine
	{
        /// <summary>
        /// May be null. Generate then returns an image holding only the bytes, with no session
        /// entry or URL.
        /// </summary>
        private HttpSessionState session;

		private int width = 16;
		private int height = 16;
		private string physicalDirectory = string.Empty;
		private string virtualDirectory = string.Empty;
		/// <summary>
		/// Fixed to PNG; its lowercased name "png" supplies both the file extension and the
		/// "image/png" MIME type.
		/// </summary>
		private ImageFormat imageFormat = ImageFormat.Png;
		private Color backColor = Color.White;
		private int dpi = 96;
		/// <summary>
		/// The session overloads set this to true and the directory overloads set it to false.
		/// There is no setter, so the mode is fixed for the life of the instance.
		/// </summary>
		private bool useMimeData = true;

        public AcetateLayerRenderingEngine(int width, int height, HttpSessionState session)
		{
			this.width = width;
			this.height = height;
            this.session = session;
			this.useMimeData = true;
		}

        public AcetateLayerRenderingEngine(int width, int height, int dpi, HttpSessionState session)
		{
			this.width = width;
			this.height = height;
			this.dpi = dpi;
            this.session = session;
            this.useMimeData = true;
		}


		public AcetateLayerRenderingEngine(int width, int height, string physicalDirectory, string virtualDirectory)
		{
			this.width = width;
			this.height = height;
			this.physicalDirectory = physicalDirectory;
			this.virtualDirectory = virtualDirectory;
			this.useMimeData = false;
		}

        public AcetateLayerRenderingEngine(int width, int height, int dpi, string physicalDirectory, string virtualDirectory)
		{
			this.width = width;
			this.height = height;
			this.dpi = dpi;
			this.physicalDirectory = physicalDirectory;
			this.virtualDirectory = virtualDirectory;
			this.useMimeData = false;
		}

		public Color BackColor
		{
			get {return backColor;}
			set {backColor = value;}
		}

		public bool UseMimeData
		{
			get	{return useMimeData;}
		}

        public HttpSessionState Session
        {
            get { return session; }
        }


		public int Dpi
		{
			get{return dpi;}
			set
			{
				// Validated only through the property setters; the constructors assign width,
				// height and dpi directly without calling RangeValidator.
				RangeValidator.Validate(1,value);
				dpi = value;
			}
		}

        public int Width
		{
			get{return width;}

			set
			{
				RangeValidator.Validate(1,value);
				width = value;
			}
		}

		public int Height
		{
			get{return height;}

			set
			{
				RangeValidator.Validate(1,value);
				height = value;
			}
		}

		public string PhysicalDirectory
		{
			get{return physicalDirectory;}
		}

		public string VirtualDirectory
		{
			get{return virtualDirectory;}
		}

		/// <summary>
		/// In file mode, fileName is the file name to save under; in MIME mode, it only forms the
		/// session key suffix.
		/// </summary>
		public CartoImage Generate(AcetateLayer aceLyr, string fileName)
		{
			CartoImage image = null;
			FileInfo fi;

			if (!useMimeData)
			{
				// The name is joined to the physical directory and ".png" is appended unless
				// already present, so "swatch1" becomes physicalDirectory\swatch1.png. The folder
				// is created if it does not exist.
				fileName = System.IO.Path.Combine(physicalDirectory, fileName);
				if (!fileName.EndsWith("." + imageFormat.ToString().ToLower()))
				{
					fileName += "." + imageFormat.ToString().ToLower();
				}

				fi = new FileInfo(fileName);
				if (!fi.Directory.Exists)
				{	
					fi.Directory.Create();
				}
			}
            
			Graphics g = null;
			Bitmap bmp = null;
			//Initialize the engine
			bmp = GdiUtility.CreateBlankBitmap(out g,backColor,width,height);

			
			
			// Draw the AcetateElements
			int i;
			AcetateElement.AcetateElement element;
			// Only GeometryElement entries are drawn, in collection order, so later elements paint
			// over earlier ones; any other element type is skipped.
			for (i=0; i < aceLyr.AcetateElements.Count; i++)
			{
				element = aceLyr.AcetateElements[i];
				if (element is GeometryElement)
				{
					DrawGeometryElement(element as GeometryElement, g, backColor);
				}
			}

			//Clean up and save the file
			if (!useMimeData)
			{
				bmp.Save(fileName, imageFormat);
				// The URL is the saved path with every occurrence of the physical directory text
				// replaced by the virtual directory text.
				image = new ESRI.ArcGIS.ADF.Web.CartoImage(fileName.Replace(physicalDirectory,virtualDirectory));
			}
			else if (useMimeData)
			{
				MemoryStream ms = new MemoryStream();
				bmp.Save(ms, imageFormat);
				byte[] buffer = ms.ToArray();
				MimeData md = new MimeData(buffer,String.Format("image/{0}",imageFormat.ToString().ToLower()));
				string id = String.Format("Ims-Swatch-{0}", fileName);
                // With a session, the MimeData is stored under the "Ims-Swatch-" key, and the
                // image gets a handler URL carrying that key as ImgID. Without a session, the
                // image wraps the bytes alone.
                if (session != null)
                {
                    int cartoimages = 5;
                    string url = "ESRI.ArcGIS.ADF.IMS.Web.UI.WebControls.MimeData.aspx?ImgID={0}&ct={1}";
                    url = String.Format(url, id, cartoimages.ToString());
                    session.Add(id, md);
                    image = new CartoImage(url, md, id);
                }
                else
                {
                    image = new CartoImage(md);
                }
			}
			//Clean up
			g.Dispose();
			// Disposed only after the bitmap has been saved to disk or copied into the byte array,
			// so the returned image does not depend on it.
			bmp.Dispose();
			g =	null;
			bmp = null;
			return image;
		}

		// Draw Acetate Elements

		public static void DrawGeometryElement(GeometryElement geomElement, Graphics g, Color backColor)
		{
			
            // A null geometry draws nothing. A Point is wrapped in a Multipoint so marker symbols
            // can draw it. The first symbol and geometry pair that matches below decides the call,
            // and a pair matching none of them, such as a line symbol on a polygon, draws nothing.
            Display.Symbol.FeatureSymbol symbol = geomElement.Symbol as Display.Symbol.FeatureSymbol;
			Geometry.Geometry geom = geomElement.Element;

			if (geom == null) return;

			if (geom is Geometry.Point)
			{
				//convert geom to a multipoint
				Multipoint mp = new Multipoint();
				mp.Points.Add(geom as Geometry.Point);
				geom = mp as Multipoint;
			}

	
			if (symbol is SimpleFillSymbol && geom is Polygon)
			{	
				DrawingUtility.DrawSimpleFillSymbol(symbol as SimpleFillSymbol, g, geom as Polygon);	
			}
			else if (symbol is SimpleLineSymbol && geom is Polyline)
			{
				DrawingUtility.DrawSimpleLineSymbol(symbol as SimpleLineSymbol, g, geom as Polyline);
			}
			else if (symbol is SimpleMarkerSymbol && geom is Multipoint)
			{
				DrawingUtility.DrawSimpleMarkerSymbol(symbol as SimpleMarkerSymbol, g, geom as Multipoint);
			}
			else if (symbol is GradientFillSymbol && geom is Polygon)
			{
				DrawingUtility.DrawGradientFillSymbol(symbol as GradientFillSymbol, g, geom as Polygon);
			}
			else if (symbol is HashLineSymbol && geom is Polyline)
			{
				DrawingUtility.DrawHashLineSymbol(symbol as HashLineSymbol, g, geom as Polyline);
			}
			else if (symbol is TrueTypeMarkerSymbol && geom is Multipoint)
			{
				DrawingUtility.DrawTrueTypeMarkerSymbol(symbol as TrueTypeMarkerSymbol, g, geom as Multipoint);
			}
			else if (symbol is RasterMarkerSymbol && geom is Multipoint)
			{
				// Raster marker symbols are drawn with Color.Transparent rather than the backColor
				// argument.
				DrawingUtility.DrawRasterMarkerSymbol(symbol as RasterMarkerSymbol, g, geom as Multipoint, Color.Transparent);
			}
			else if (symbol is RasterFillSymbol)
			{
				DrawingUtility.DrawRasterFillSymbol(symbol as RasterFillSymbol, g, geom as Polygon, Color.Transparent);
			}
		}

	}
}

/*
 * Renders a scale bar image for an ArcGIS Server map resource. Draw turns the ImageDescriptor and
 * Format settings into server request objects, asks the resource's map server proxy to export a
 * scale bar for the given map extent, then makes the background transparent and wraps the image in
 * a CartoImage. If any step of that export throws, Draw draws the bar locally from the scale
 * reported by the named map functionality. ImageDescriptor and Format must be set before Draw, and
 * Resource must be set again after deserialization because it is not serialized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.Geometry;
using AGS = ESRI.ArcGIS.ADF.ArcGISServer;
using System.Web.UI.WebControls;
using Color = System.Drawing.Color;
using Envelope = ESRI.ArcGIS.ADF.Web.Geometry.Envelope;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable()]
	public class ScaleBarFunctionality : IScaleBarFunctionality, IGISFunctionality
	{
		/// <summary>
		/// Output image settings: DPI, pixel size, encoding format and whether the server returns
		/// image bytes or a URL.
		/// </summary>
		private ImageDescriptor imageDescriptor;
		/// <summary>
		/// Bar styling: fore and bar colors, font, bar height and units.
		/// </summary>
		private ScaleBarFormat format;
		// Private member variables
		[NonSerialized]
		private IGISResource resource;

		private bool _initialized = false;
		private string name = String.Empty;

		/// <summary>
		/// Not serialized, like resource, so both are null after deserialization until assigned
		/// again.
		/// </summary>
		[NonSerialized]
		private WebControl _webControl;

		public ScaleBarFunctionality(){}

		public ScaleBarFunctionality(string name, MapResourceBase resource)
		{
			this.name = name;
			this.resource = resource;
		}

		public ImageDescriptor ImageDescriptor
		{
			get { return imageDescriptor; }
			set { imageDescriptor = value; }
		}
		
		public ScaleBarFormat Format
		{
			get { return format; }
			set { format = value; }
		}
		
		/// <summary>
		/// Any units value other than the four listed falls back to miles.
		/// </summary>
		internal static esriUnits ToESRIUnits(ESRI.ArcGIS.ADF.Web.ScaleBarUnits units)
		{
			switch (units)
			{
				case ESRI.ArcGIS.ADF.Web.ScaleBarUnits.Feet:
					return esriUnits.esriFeet;
				case ESRI.ArcGIS.ADF.Web.ScaleBarUnits.Meters:
					return esriUnits.esriMeters;
				case ESRI.ArcGIS.ADF.Web.ScaleBarUnits.Miles:
					return esriUnits.esriMiles;
				case ESRI.ArcGIS.ADF.Web.ScaleBarUnits.Kilometers:
					return esriUnits.esriKilometers;
				default:
					return esriUnits.esriMiles;
			}
		}
		
		public CartoImage Draw(string mapFunctionalityName, Envelope mapExtent, int mapWidth, int mapHeight)
		{
			
			// Add a dither color for the scale bar image
			List<Color> ditherColors = new List<Color>();
			ditherColors.Add(Color.Black);
			ditherColors.Add(Format.ForeColor);
			ditherColors.Add(Format.BarColor);
			// The list holds black, used for the outline, and the fore and bar colors. The color
			// returned here is sent to the server as the background and is later replaced by
			// transparency, so it must not match any color the bar draws with.
			Color ditherColor = GdiUtility.GetUniqueColor(ditherColors);
			ESRI.ArcGIS.ADF.ArcGISServer.RgbColor aidaDitherColor = Converter.ToRgbColor(ditherColor);


			// Create an agsd:ImageDisplay, used to describe the requested scalebar image
			ESRI.ArcGIS.ADF.ArcGISServer.ImageDisplay imageDisplay = new ESRI.ArcGIS.ADF.ArcGISServer.ImageDisplay();
			imageDisplay.ImageDPI = (double) this.ImageDescriptor.Dpi;
			imageDisplay.ImageHeight = this.ImageDescriptor.Height;
			imageDisplay.ImageWidth = this.ImageDescriptor.Width;

			// Create an agsd:ImageType, used to describe the requested scalebar image
			ESRI.ArcGIS.ADF.ArcGISServer.ImageType imageType = new ESRI.ArcGIS.ADF.ArcGISServer.ImageType();
			imageType.ImageFormat = Converter.FromAdfImageFormat(this.ImageDescriptor.ImageFormat);
			imageType.ImageReturnType = this.ImageDescriptor.ReturnMimeData ? ESRI.ArcGIS.ADF.ArcGISServer.esriImageReturnType.esriImageReturnMimeData : ESRI.ArcGIS.ADF.ArcGISServer.esriImageReturnType.esriImageReturnURL;

            // Create an agsd:ImageDescription, used to describe the requested scalebar image
            ESRI.ArcGIS.ADF.ArcGISServer.ImageDescription imageDescription = 
                new ESRI.ArcGIS.ADF.ArcGISServer.ImageDescription();
            imageDescription.ImageDisplay = imageDisplay;
			imageDescription.ImageType = imageType;

			// Create an agsm:ImageDisplay, used by this scalebar to determine the size of scalebar bar
			ESRI.ArcGIS.ADF.ArcGISServer.ImageDisplay mapImageDisplay = new ESRI.ArcGIS.ADF.ArcGISServer.ImageDisplay();
			// This display uses the map's pixel size rather than the scale bar image size, so the
			// server measures ground distance per pixel against the map as shown.
			mapImageDisplay.ImageDPI = (double) this.ImageDescriptor.Dpi;
			mapImageDisplay.ImageHeight = mapHeight;
			mapImageDisplay.ImageWidth = mapWidth;

			// Create an agsm:ScaleBar
			ESRI.ArcGIS.ADF.ArcGISServer.AlternatingScaleBar scaleBar = new ESRI.ArcGIS.ADF.ArcGISServer.AlternatingScaleBar();

			// Scalebar division mark height
			scaleBar.DivisionMarkHeight = 0;
			// Each XmlSerializer-style *Specified flag must be true, or the value beside it,
			// including this zero, is left out of the request.
			scaleBar.DivisionMarkHeightSpecified = true;

			// Scalebar subdivision mark height
			scaleBar.SubdivisionMarkHeight = 0;
			scaleBar.SubdivisionMarkHeightSpecified = true;

			// Scalebar height
			scaleBar.BarHeight = (double)this.Format.BarHeight;
			scaleBar.BarHeightSpecified = true;

			// Scalebar units
			scaleBar.Units = ToESRIUnits(Format.BarUnits);
			scaleBar.UnitsSpecified = true;

			// An empty BarColor leaves FillSymbol1 unset, so the bar gets no explicit fill and no
			// black outline.
			if (!Format.BarColor.IsEmpty)
			{
				// Scalebar color
				ESRI.ArcGIS.ADF.ArcGISServer.RgbColor scalebarColor = Converter.ToRgbColor(this.Format.BarColor);
				scaleBar.FillSymbol1 = new SimpleFillSymbol();
				scaleBar.FillSymbol1.Color = scalebarColor;

				// Scalebar outline
				ESRI.ArcGIS.ADF.ArcGISServer.RgbColor outlineColor = Converter.ToRgbColor(System.Drawing.Color.Black);
				ESRI.ArcGIS.ADF.ArcGISServer.LineSymbol scalebarOultine = new SimpleLineSymbol();
				scalebarOultine.Color = outlineColor;
				scalebarOultine.Width = 1;
				scaleBar.FillSymbol1.Outline = scalebarOultine;
			}

			// Scalebar font
			ESRI.ArcGIS.ADF.ArcGISServer.TextSymbol textSymbol = new ESRI.ArcGIS.ADF.ArcGISServer.TextSymbol();

			// Each GDI+ font property is copied into the server text symbol, and its Specified
			// flag is set so the value is sent.
			textSymbol.FontCharset = (int) this.Format.BarFont.GdiCharSet;
			textSymbol.FontCharsetSpecified = true;

			textSymbol.FontItalic = this.Format.BarFont.Italic;
			textSymbol.FontItalicSpecified = true;

			textSymbol.FontName = this.Format.BarFont.Name;

			textSymbol.FontStrikethrough = this.Format.BarFont.Strikeout;
			textSymbol.FontStrikethroughSpecified = true;

			textSymbol.FontUnderline = this.Format.BarFont.Underline;
			textSymbol.FontUnderlineSpecified = true;

			// An empty ForeColor leaves the text color unset.
			if (!Format.ForeColor.IsEmpty)
			{
				textSymbol.Color = Converter.ToRgbColor(this.Format.ForeColor);
			}

			textSymbol.Size = Convert.ToDouble(this.Format.BarFont.SizeInPoints);

			// Only bold fonts send a weight, 700; otherwise the weight is left unspecified.
			if (this.Format.BarFont.Bold)
			{
				textSymbol.FontWeight = 700;
				textSymbol.FontWeightSpecified = true;
			}

			// The same symbol object serves both the numeric labels and the unit label, so they
			// always share one style.
			scaleBar.LabelSymbol = textSymbol;
			
			scaleBar.UnitLabelSymbol = textSymbol;

			// Get map resource information...
			MapFunctionality mapFunctionality = GetMapFunctionality(mapFunctionalityName);	
			
			// This is a special case when web sevice does not support scalebar
			// In this case, have to create ADF scalebar from number and length of arcs in the map extent
			CartoImage returnCartoImage = null;
			try
			{
				ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDescription = new ESRI.ArcGIS.ADF.ArcGISServer.MapDescription();
				// Without a MapDescription, the request falls back to the resource's DataFrame
				// name and, below, a null spatial reference.
				mapDescription.Name = mapFunctionality.MapDescription != null ? mapFunctionality.MapDescription.Name : MapResource.DataFrame;

				ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN mapEnvelope = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfEnvelope(mapExtent);
				mapEnvelope.SpatialReference = (mapFunctionality.MapDescription != null ? mapFunctionality.MapDescription.SpatialReference : null);

				mapDescription.MapArea = new ESRI.ArcGIS.ADF.ArcGISServer.MapExtent();
				((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)(mapDescription.MapArea)).Extent = mapEnvelope;
					
				// Issue the ExportScalebar method against the ArcGIS Server via MapServerProxy
				ImageResult scalebar = MapResource.MapServerProxy.ExportScaleBar(scaleBar, mapDescription, mapImageDisplay, aidaDitherColor, imageDescription);

				// Get the image from which ever source is available...
				System.Drawing.Bitmap scalebarBitmap;
				// The server fills ImageData when MIME data was requested and ImageURL otherwise,
				// following ImageDescriptor.ReturnMimeData.
				if (scalebar.ImageData != null)
				{
					scalebarBitmap = ESRI.ArcGIS.ADF.Converter.ToImage(scalebar.ImageData);
				}
				else
				{
					scalebarBitmap = ESRI.ArcGIS.ADF.Converter.ToImage(scalebar.ImageURL);				
				}
				// Make the background transparent
				scalebarBitmap = GdiUtility.MapColor(scalebarBitmap, ditherColor, Color.Transparent);
				// The bitmap is encoded in the descriptor's format before it is disposed, so the
				// byte array is all that is kept.
				byte[] imageByteArray = ESRI.ArcGIS.ADF.Converter.ToByteArray(scalebarBitmap, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(this.ImageDescriptor.ImageFormat));
				scalebarBitmap.Dispose();
				scalebarBitmap = null;
				returnCartoImage = new CartoImage(new MimeData(imageByteArray, ESRI.ArcGIS.ADF.Web.Converter.ToWebImageFormat(this.ImageDescriptor.ImageFormat)));
			}
			catch (Exception)
			{
				// Fallback for any exception in the server path. The scale comes from the map
				// functionality for this extent and pixel size. A NaN or non-positive scale makes
				// Draw return null, so callers must allow for a null image.
				double scale = mapFunctionality.GetScale(mapExtent , mapWidth , mapHeight);
				if ((Double.IsNaN(scale)) || (scale <= 0))
					return null;
				// The local drawing uses the same descriptor and format, but no dither color is
				// needed because no background is replaced.
				System.Drawing.Bitmap scalebarBitmap = ScaleBarDrawingUtility.Draw(this.ImageDescriptor ,this.Format , scale);
				byte[] imageByteArray = ESRI.ArcGIS.ADF.Converter.ToByteArray(scalebarBitmap, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(this.ImageDescriptor.ImageFormat));
				scalebarBitmap.Dispose();
				scalebarBitmap = null;
				returnCartoImage = new CartoImage(new MimeData(imageByteArray, ESRI.ArcGIS.ADF.Web.Converter.ToWebImageFormat(this.ImageDescriptor.ImageFormat)));
			}
			return returnCartoImage;
		}

		/// <summary>
		/// Excluded from XML serialization, matching its NonSerialized backing field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public WebControl WebControl
		{
			get { return _webControl; }
			set { _webControl = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[System.Xml.Serialization.XmlIgnore()]
		public IGISResource Resource
		{
			get
			{
				return resource;
			}
			set
			{
				resource = value;
			}
		}

		public bool Initialized
		{
			get { return _initialized; }
		}

		/// <summary>
		/// No state is kept, so loading and saving do nothing.
		/// </summary>
		public void LoadState()
		{
		}

		public void Initialize()
		{            
            // Only sets the flag and does no other setup.
            _initialized = true;
		}

		public void SaveState()
		{
		}

		public void Dispose()
		{
			// Only clears the Initialized flag and releases nothing.
			_initialized = false;
		}
		public bool Supports(string operation)
		{
			// Reports support for every operation name.
			return true;
		}

		private MapFunctionality GetMapFunctionality(string name)
		{
			// The as cast yields null when the found functionality is not a MapFunctionality.
			MapFunctionality mapFunctionality = MapResource.Functionalities.Find(name) as MapFunctionality;
			return mapFunctionality;
		}

		public MapResourceBase MapResource
		{
			get 
			{
				// Null when the resource is not a MapResourceBase, which the Resource setter
				// permits but the constructor does not.
				return resource as MapResourceBase;
			}
		}
	}

	/// <summary>
	/// Adds only constructors, so it behaves exactly like ScaleBarFunctionality.
	/// </summary>
	[System.Serializable()]
	public class ScaleBarFunctionalityInternet : ScaleBarFunctionality
	{
		public ScaleBarFunctionalityInternet(){}

		public ScaleBarFunctionalityInternet(string name, MapResourceBase resource):base(name , resource){}
	}
}

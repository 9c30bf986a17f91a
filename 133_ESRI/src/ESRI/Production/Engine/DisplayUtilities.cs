using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// This class is provided as a convenience for accessing IPLTSUtils, a helper class of FBLibrary
	/// providing common display and symbol utilities.
	/// </summary>
	/// <remarks>
	/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils"/>
	/// </remarks>
	[ComVisible(false)]
	public class DisplayUtilities
	{
		#region Static interface methods
		/// <summary>
		/// All wrappers in this class share this single instance, created once when the type is
		/// first used, so every call goes through the same utility object.
		/// </summary>
		private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

		#region Color Members

		/// <summary>
		/// Constructs a CMYK color object based on the arguments provided.
		/// </summary>
		/// <param name="intCyan">An Int. Valid input range is 0-100.</param>
		/// <param name="intMagenta">An Int. Valid input range is 0-100.</param>
		/// <param name="intYellow">An Int. Valid input range is 0-100.</param>
		/// <param name="intBlack">An Int. Valid input range is 0-100.</param>
		/// <returns>
		/// An ICmykColor interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Color_BuildCMYK(System.Int32, System.Int32, System.Int32, System.Int32)"/>
		/// </remarks>
		public static ICmykColor Color_BuildCMYK(int intCyan, int intMagenta, int intYellow, int intBlack)
		{
			// Arguments pass through unchecked; keeping them within 0-100 is left to the caller
			// and the utility object.
			return m_ipUtils.Color_BuildCMYK(intCyan, intMagenta, intYellow, intBlack);
		}

		/// <summary>
		/// Creates a transparent Color object.
		/// </summary>
		/// <returns>
		/// An IColor interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Color_BuildNullColor"/>
		/// </remarks>
		public static IColor Color_BuildNullColor()
		{
			// Use this where an interface expects a colour but nothing should be drawn, such as a
			// hollow fill or a hidden outline.
			return m_ipUtils.Color_BuildNullColor();
		}

		/// <summary>
		/// Constructs a RGB color object based on the arguments provided.
		/// </summary>
		/// <param name="intRed">An Int. Valid input range is 0-255.</param>
		/// <param name="intGreen">An Int. Valid input range is 0-255.</param>
		/// <param name="intBlue">An Int. Valid input range is 0-255.</param>
		/// <returns>
		/// An IRgbColor interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Color_BuildRGB(System.Int32, System.Int32, System.Int32)"/>
		/// </remarks>
		public static IRgbColor Color_BuildRGB(int intRed, int intGreen, int intBlue)
		{
			// No clamping happens here, so values outside 0-255 reach the utility object
			// unchanged.
			return m_ipUtils.Color_BuildRGB(intRed, intGreen, intBlue);
		}

		/// <summary>
		/// Creates a random CMYK color object.
		/// </summary>
		/// <returns>
		/// An IColor interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Color_CreateRandomCMYKColor"/>
		/// </remarks>
		public static IColor Color_CreateRandomCMYKColor()
		{
			// Every call draws a new colour, so two calls can give different results; do not use
			// this where output must repeat.
			return m_ipUtils.Color_CreateRandomCMYKColor();
		}

		/// <summary>
		/// Creates a random RGB color object.
		/// </summary>
		/// <returns>
		/// An IColor interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Color_CreateRandomRGBColor"/>
		/// </remarks>
		public static IColor Color_CreateRandomRGBColor()
		{
			// Like the CMYK version, the result differs from call to call.
			return m_ipUtils.Color_CreateRandomRGBColor();
		}
		#endregion

		#region Display Members

		/// <summary>
		/// Centers the display at the point provided without changing the scale or rotation of the display.
		/// </summary>
		/// <param name="ipDisplay">An ESRI.ArcGIS.Display.IDisplay interface.</param>
		/// <param name="ipPoint">An ESRI.ArcGIS.Geometry.IPoint interface.</param>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Display_Center(ESRI.ArcGIS.Display.IDisplay,ESRI.ArcGIS.Geometry.IPoint)"/>
		/// </remarks>
		public static void Display_Center(IDisplay ipDisplay, IPoint ipPoint)
		{
			// Only the centre moves; scale and rotation stay as they are.
			m_ipUtils.Display_Center(ipDisplay, ipPoint);
		}

		/// <summary>
		/// Causes the geometry provided to flash at least once in the display.
		/// </summary>
		/// <param name="ipDisplay">An ESRI.ArcGIS.Display.IDisplay interface.</param>
		/// <param name="ipGeometry">The ESRI.ArcGIS.Geometry.IGeometry.</param>
		/// <param name="ipSymbol">The ESRI.ArcGIS.Display.ISymbol.</param>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Display_FlashGeometry(ESRI.ArcGIS.Display.IDisplay,ESRI.ArcGIS.Geometry.IGeometry,ESRI.ArcGIS.Display.ISymbol)"/>
		/// </remarks>
		public static void Display_FlashGeometry(IDisplay ipDisplay, IGeometry ipGeometry, ISymbol ipSymbol)
		{
			// The symbol passed here decides how the flash looks; the caller owns it and it is not
			// stored.
			m_ipUtils.Display_FlashGeometry(ipDisplay, ipGeometry, ipSymbol);
		}


		/// <summary>
		/// Flashes the geometry in the MapControl or Layout using the default symbology.
		/// </summary>
		/// <param name="ipActiveView">An ESRI.ArcGIS.Carto.IActiveView interface.</param>
		/// <param name="ipGeometry">An ESRI.ArcGIS.Geometry.IGeometry interface.</param>
		/// <param name="iFlashCount">An Integer.</param>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Display_FlashGeometry2(ESRI.ArcGIS.Carto.IActiveView,ESRI.ArcGIS.Geometry.IGeometry,System.Int32)"/>
		/// </remarks>
		public static void Display_FlashGeometry2(IActiveView ipActiveView, IGeometry ipGeometry, int iFlashCount)
		{
			// This overload takes an active view and a flash count instead of a display and
			// symbol, and uses default symbology.
			m_ipUtils.Display_FlashGeometry2(ipActiveView, ipGeometry, iFlashCount);
		}


		/// <summary>
		/// Zooms to the geometry.
		/// </summary>
		/// <param name="ipDisplay">An ESRI.ArcGIS.Display.IDisplay interface.</param>
		/// <param name="ipGeometry">An ESRI.ArcGIS.Geometry.IGeometry interface.</param>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Display_ZoomToGeometry(ESRI.ArcGIS.Display.IDisplay,ESRI.ArcGIS.Geometry.IGeometry)"/>
		/// </remarks>
		public static void Display_ZoomToGeometry(IDisplay ipDisplay, IGeometry ipGeometry)
		{
			// The extent follows the geometry's envelope, so scale may change; use the pan method
			// to keep the scale.
			m_ipUtils.Display_ZoomToGeometry(ipDisplay, ipGeometry);
		}

		/// <summary>
		/// Zooms to the geometry at the provided scale ratio.
		/// </summary>
		/// <param name="ipDisplay">An ESRI.ArcGIS.Display.IDisplay interface.</param>
		/// <param name="ipGeometry">An ESRI.ArcGIS.Geometry.IGeometry interface.</param>
		/// <param name="dblScaleRatio">A Double.</param>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Display_ZoomToGeometry2(ESRI.ArcGIS.Display.IDisplay,ESRI.ArcGIS.Geometry.IGeometry,System.Double)"/>
		/// </remarks>
		public static void Display_ZoomToGeometry2(IDisplay ipDisplay, IGeometry ipGeometry, double dblScaleRatio)
		{
			// The scale ratio is passed through unchanged to the utility object.
			m_ipUtils.Display_ZoomToGeometry2(ipDisplay, ipGeometry, dblScaleRatio);
		}

		/// <summary>
		/// Pans to the geometry bringing it into view without changing the display's scale or rotation.
		/// </summary>
		/// <param name="ipDisplay">An ESRI.ArcGIS.Display.IDisplay interface.</param>
		/// <param name="ipGeometry">An ESRI.ArcGIS.Geometry.IGeometry interface.</param>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Display_PanToGeometry(ESRI.ArcGIS.Display.IDisplay,ESRI.ArcGIS.Geometry.IGeometry)"/>
		/// </remarks>
		public static void Display_PanToGeometry(IDisplay ipDisplay, IGeometry ipGeometry)
		{
			// Unlike the zoom methods, this keeps the current scale and rotation.
			m_ipUtils.Display_PanToGeometry(ipDisplay, ipGeometry);
		}
		#endregion

		#region Envelope Members

		/// <summary>
		/// Gets the projection angle, in degrees, with respect to North.
		/// </summary>
		/// <param name="ipInEnvelope">An ESRI.ArcGIS.Geometry.IEnvelope interface.</param>
		/// <param name="ipDTransformation">An ESRI.ArcGIS.Display.IDisplayTransformation interface.</param>
		/// <returns>
		/// A Double.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Envelope_GetProjectionAngle(ESRI.ArcGIS.Geometry.IEnvelope,ESRI.ArcGIS.Display.IDisplayTransformation)"/>
		/// </remarks>
		public static double Envelope_GetProjectionAngle(IEnvelope ipInEnvelope, IDisplayTransformation ipDTransformation)
		{
			// The angle is in degrees from North, measured for the given envelope under the given
			// display transformation.
			return m_ipUtils.Envelope_GetProjectionAngle(ipInEnvelope, ipDTransformation);
		}
		#endregion

		#region Symbol Members

		/// <summary>
		/// Constructs a simple fill symbol using the arguments provided.
		/// </summary>
		/// <param name="ipOutlineSymbol">An ESRI.ArcGIS.Display.ILineSymbol interface.</param>
		/// <param name="eStyle">An ESRI.ArcGIS.Display.esriSimpleFillStyle.</param>
		/// <param name="intRed">An Int.  Valid input range is 0-255.</param>
		/// <param name="intGreen">An Int.  Valid input range is 0-255.</param>
		/// <param name="intBlue">An Int.  Valid input range is 0-255.</param>
		/// <returns>
		/// An ISimpleFillSymbol interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Symbol_BuildFillSymbol(ESRI.ArcGIS.Display.ILineSymbol,ESRI.ArcGIS.Display.esriSimpleFillStyle,System.Int32,System.Int32,System.Int32)"/>
		/// </remarks>
		public static ISimpleFillSymbol Symbol_BuildFillSymbol(ILineSymbol ipOutlineSymbol, esriSimpleFillStyle eStyle, int intRed, int intGreen, int intBlue)
		{
			// The outline symbol is passed through as given, and the colour components follow the
			// same 0-255 rule as the RGB builder.
			return m_ipUtils.Symbol_BuildFillSymbol(ipOutlineSymbol, eStyle, intRed, intGreen, intBlue);
		}

		/// <summary>
		/// Constructs a simple line symbol using the arguments provided.
		/// </summary>
		/// <param name="dblWidth">A Double.</param>
		/// <param name="eStyle">An ESRI.ArcGIS.Display.esriSimpleLineStyle.</param>
		/// <param name="intRed">An Int. Valid input range is 0-255.</param>
		/// <param name="intGreen">An Int. Valid input range is 0-255.</param>
		/// <param name="intBlue">An Int. Valid input range is 0-255.</param>
		/// <returns>
		/// An ISimpleLineSymbol interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Symbol_BuildLineSymbol(System.Double,ESRI.ArcGIS.Display.esriSimpleLineStyle,System.Int32,System.Int32,System.Int32)"/>
		/// </remarks>
		public static ISimpleLineSymbol Symbol_BuildLineSymbol(double dblWidth, esriSimpleLineStyle eStyle, int intRed, int intGreen, int intBlue)
		{
			// Width and colour go through unchecked.
			return m_ipUtils.Symbol_BuildLineSymbol(dblWidth, eStyle, intRed, intGreen, intBlue);
		}

		/// <summary>
		/// Constructs a simple marker symbol using the arguments provided.
		/// </summary>
		/// <param name="dblSize">A Double.</param>
		/// <param name="eStyle">An ESRI.ArcGIS.Display.esriSimpleMarkerStyle.</param>
		/// <param name="intRed">An Int. Valid input range is 0-255.</param>
		/// <param name="intGreen">An Int. Valid input range is 0-255.</param>
		/// <param name="intBlue">An Int. Valid input range is 0-255.</param>
		/// <returns>
		/// An ISimpleMarkerSymbol interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Symbol_BuildMarkerSymbol(System.Double,ESRI.ArcGIS.Display.esriSimpleMarkerStyle,System.Int32,System.Int32,System.Int32)"/>
		/// </remarks>
		public static ISimpleMarkerSymbol Symbol_BuildMarkerSymbol(double dblSize, esriSimpleMarkerStyle eStyle, int intRed, int intGreen, int intBlue)
		{
			// Size and colour go through unchecked.
			return m_ipUtils.Symbol_BuildMarkerSymbol(dblSize, eStyle, intRed, intGreen, intBlue);
		}


		/// <summary>
		/// Gets a bitmap handle for the ESRI.ArcGIS.Display.ISymbol.
		/// </summary>
		/// <param name="ipSymbol">An ESRI.ArcGIS.Display.ISymbol.</param>
		/// <param name="intHeight">An Int.</param>
		/// <param name="intWidth">An Int.</param>
		/// <returns>
		/// A Windows OS resource.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Symbol_GetBitmap(ESRI.ArcGIS.Display.ISymbol,System.Int32,System.Int32)"/>
		/// </remarks>
		public static int Symbol_GetBitmap(ISymbol ipSymbol, int intHeight, int intWidth)
		{
			// The return value is an integer handle to a Windows bitmap resource, not a managed
			// object.
			return m_ipUtils.Symbol_GetBitmap(ipSymbol, intHeight, intWidth);
		}

		/// <summary>
		/// Returns an empty Presentation Library symbol for a particular type of symbol.
		/// </summary>
		/// <param name="eType">An esriSymbolType enumeration.</param>
		/// <returns>
		/// An ESRI.ArcGIS.Display.ISymbol interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Symbol_GetSymbolFromSymbolType(ESRI.Production.Engine.esriSymbolType)"/>
		/// </remarks>
		public static ISymbol Symbol_GetSymbolFromSymbolType(esriSymbolType eType)
		{
			// The symbol comes back empty, so the caller must set its properties before drawing.
			return m_ipUtils.Symbol_GetSymbolFromSymbolType(eType);
		}
		#endregion

		#region Transformation Members

		/// <summary>
		/// Generate an ESRI.ArcGIS.Geometry.ITransformation that can be used to convert from PageUnits to Printer Points.
		/// </summary>
		/// <param name="dblDPI">A Double.</param>
		/// <param name="intWidth">An Int.</param>
		/// <param name="intHeight">An Int.</param>
		/// <returns>
		/// An ESRI.ArcGIS.Geometry.ITransformation interface.
		/// </returns>
		/// <remarks>
		/// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Transformation_Generate(System.Double,System.Int32,System.Int32)"/>
		/// </remarks>
		public static ITransformation Transformation_Generate(double dblDPI, int intWidth, int intHeight)
		{
			// The resolution and pixel size set the scale from page units to printer points.
			return m_ipUtils.Transformation_Generate(dblDPI, intWidth, intHeight);
		}
		#endregion
		#endregion
	}
}

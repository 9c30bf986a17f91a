/*
 * Exposes the PLTS utility routines for colors, symbols, display navigation and transformations as
 * static methods, so callers need no object of their own. Every method forwards its arguments
 * unchanged to one shared PLTSUtilsClass object and returns that object's result as is; no
 * checking or conversion happens here.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Utilities
{
    [ComVisible(false)]
    public class DisplayUtilities
    {
        /// <summary>
        /// Created by the static field initializer when the class is first used and shared by every
        /// call; each method reads it and none replaces it.
        /// </summary>
        private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        #region IPLTSUtils Member

        /// <summary>
        /// Components are passed in cyan, magenta, yellow, black order; their valid range is
        /// whatever the shared object accepts.
        /// </summary>
        public static ICmykColor Color_BuildCMYK(int intCyan, int intMagenta, int intYellow, int intBlack)
        {
            return m_ipUtils.Color_BuildCMYK(intCyan,intMagenta,intYellow,intBlack);
        }

        public static IColor Color_BuildNullColor()
        {
            return m_ipUtils.Color_BuildNullColor();
        }

        public static IRgbColor Color_BuildRGB(int intRed, int intGreen, int intBlue)
        {
           return m_ipUtils.Color_BuildRGB(intRed,intGreen,intBlue);
        }

        public static IColor Color_CreateRandomCMYKColor()
        {
           return m_ipUtils.Color_CreateRandomCMYKColor();
        }

        public static IColor Color_CreateRandomRGBColor()
        {
            return m_ipUtils.Color_CreateRandomRGBColor();
        }

        public static void Display_Center(ESRI.ArcGIS.Display.IDisplay ipDisplay, ESRI.ArcGIS.Geometry.IPoint ipPoint)
        {
            m_ipUtils.Display_Center(ipDisplay, ipPoint);
        }

        public static void Display_FlashGeometry(ESRI.ArcGIS.Display.IDisplay ipDisplay, ESRI.ArcGIS.Geometry.IGeometry ipGeometry, ESRI.ArcGIS.Display.ISymbol ipSymbol)
        {
            m_ipUtils.Display_FlashGeometry(ipDisplay, ipGeometry, ipSymbol);
        }

        public static void Display_ZoomToGeometry(ESRI.ArcGIS.Display.IDisplay ipDisplay, ESRI.ArcGIS.Geometry.IGeometry ipGeometry)
        {
            m_ipUtils.Display_ZoomToGeometry(ipDisplay, ipGeometry);
        }

        public static double Envelope_GetProjectionAngle(ESRI.ArcGIS.Geometry.IEnvelope ipInEnvelope, ESRI.ArcGIS.Display.IDisplayTransformation ipDTransformation)
        {
            return m_ipUtils.Envelope_GetProjectionAngle(ipInEnvelope, ipDTransformation);
        }

        /// <summary>
        /// The outline symbol, the style and the red, green and blue components are passed on as
        /// given. The line and marker builders below take a width or size first, then the same
        /// style and RGB arguments.
        /// </summary>
        public static ISimpleFillSymbol Symbol_BuildFillSymbol(ILineSymbol ipOutlineSymbol, esriSimpleFillStyle eStyle, int intRed, int intGreen, int intBlue)
        {
            return m_ipUtils.Symbol_BuildFillSymbol(ipOutlineSymbol, eStyle, intRed, intGreen, intBlue);
        }

        public static ISimpleLineSymbol Symbol_BuildLineSymbol(double dblWidth, esriSimpleLineStyle eStyle, int intRed, int intGreen, int intBlue)
        {
            return m_ipUtils.Symbol_BuildLineSymbol(dblWidth, eStyle, intRed, intGreen, intBlue);
        }

        public static ISimpleMarkerSymbol Symbol_BuildMarkerSymbol(double dblSize, esriSimpleMarkerStyle eStyle, int intRed, int intGreen, int intBlue)
        {
            return m_ipUtils.Symbol_BuildMarkerSymbol(dblSize, eStyle, intRed, intGreen, intBlue);
        }

        /// <summary>
        /// Takes the height before the width, the reverse of Transformation_Generate, which takes
        /// the width and then the height after the DPI; the int result is returned untouched.
        /// </summary>
        public static int Symbol_GetBitmap(ESRI.ArcGIS.Display.ISymbol ipSymbol, int intHeight, int intWidth)
        {
            return m_ipUtils.Symbol_GetBitmap(ipSymbol, intHeight, intWidth);
        }

        public static ESRI.ArcGIS.Display.ISymbol Symbol_GetSymbolFromSymbolType(ESRI.PLTS.Framework.COM.esriSymbolType eType)
        {
            return m_ipUtils.Symbol_GetSymbolFromSymbolType(eType);
        }

        public static ITransformation Transformation_Generate(double dblDPI, int intWidth, int intHeight)
        {
            return m_ipUtils.Transformation_Generate(dblDPI, intWidth, intHeight);
        }

        #endregion

    }
}

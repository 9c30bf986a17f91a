/*
 * Flashes a feature's shape or a geometry on a screen display: it draws the shape in blue with a
 * NOT-XOR raster operation, waits, and draws it again, which restores the pixels underneath.
 * FlashFeature only passes the feature's shape on to Flash. Flash switches the display to its
 * uncached mode while drawing and restores the previous cache in a finally block. Single segments
 * and paths are first copied into a new polyline and passed back through Flash, so these line
 * shapes are drawn by the polyline branch. Envelopes and any other type draw nothing.
 */
using System;
using System.Threading;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Desktop.RevDesktopUtilities
{
    /// <summary>
    /// Used to flash a feature or geometry
    /// </summary>
    public static class FlashGeometry
    {
        /// <summary>
        /// Flashes the geometry for a feature
        /// </summary>
        /// <param name="ipFeat">The flashed feature</param>
        /// <param name="ipDisplay">The Display to flash in</param>
        /// <param name="interval">The number of miliseconds to flash it for</param>
        public static void FlashFeature(IFeature ipFeat, IScreenDisplay ipDisplay, int interval)
        {
            Flash(ipFeat.Shape, ipDisplay, interval);
        }

        /// <summary>
        /// Flashes the geometry
        /// </summary>
        /// <param name="ipGeom">The flashed geometry</param>
        /// <param name="ipDisplay">The Display to flash in</param>
        /// <param name="interval">The number of miliseconds to flash it for</param>
        public static void Flash(IGeometry ipGeom, IScreenDisplay ipDisplay, int interval)
        {
            // A null or empty geometry returns before the display's cache is touched, so nothing
            // needs restoring.
            if (ipGeom == null || ipGeom.IsEmpty) return;

            // Pure blue is shared by every symbol below. With the NOT-XOR operation, the colour
            // seen on screen also depends on what is already drawn there.
            IColor iColor = new RgbColorClass();
            IRgbColor iRGBColor = iColor as IRgbColor;
            iRGBColor.Red = 0;
            iRGBColor.Green = 0;
            iRGBColor.Blue = 255;

            // Any interval outside 100 to 1000 ms falls back to 100, not to the nearest bound: 50
            // and 1500 both become 100, while 500 is kept.
            if (interval < 100 || interval > 1000) interval = 100;

            // Saved so the finally block can put the display back on the cache it was using.
            Int16 ipCache = ipDisplay.ActiveCache;

            // Drawing without a cache puts the flash straight on the window, so no cache redraw is
            // needed to show or remove it.
            ipDisplay.ActiveCache = (short)esriScreenCache.esriNoScreenCache;
            ipDisplay.StartDrawing(0, (short)esriScreenCache.esriNoScreenCache);
            // Passed by reference for the optional before and after arguments of AddSegment, so
            // each segment is appended at the end.
            object oMissing = System.Type.Missing;
            ISymbol ipDrawSymbol = null;
            ISegmentCollection ipDrawLine = null;
            ISimpleMarkerSymbol simpleMarkerSymbol = null;
            try
            {
                switch (ipGeom.GeometryType)
                {
                    case esriGeometryType.esriGeometryCircularArc:
                        {
                            // The arc is wrapped in a one-segment polyline and flashed through the
                            // recursive call, which reaches the polyline branch. The interval is
                            // already within range by then.
                            ISegment ipSegment = ipGeom as ISegment;
                            if (ipSegment != null)
                            {
                                ipDrawLine = new PolylineClass();
                                ipDrawLine.AddSegment(ipSegment, ref oMissing, ref oMissing);
                                Flash(ipDrawLine as IGeometry, ipDisplay, interval);
                            }
                        }
                        break;

                    case esriGeometryType.esriGeometryLine:
                        {
                            ipDrawLine = new PolylineClass();
                            ipDrawLine.AddSegment(ipGeom as ISegment, ref oMissing, ref oMissing);
                            Flash(ipDrawLine as IGeometry, ipDisplay, interval);
                        }
                        break;

                    case esriGeometryType.esriGeometryPath:
                        {
                            // Each segment of the path is copied in order into the new polyline,
                            // so the whole path is flashed as one line.
                            ipDrawLine = new PolylineClass();
                            ISegmentCollection ipSegColl = ipGeom as ISegmentCollection;
                            for (int i = 0; i < ipSegColl.SegmentCount; i++)
                            {
                                ipDrawLine.AddSegment(ipSegColl.get_Segment(i), ref oMissing, ref oMissing);
                            }
                            Flash(ipDrawLine as IGeometry, ipDisplay, interval);
                        }
                        break;

                    case esriGeometryType.esriGeometryPolyline:
                        {
                            ISimpleLineSymbol ipSimpleLineSymbol = new SimpleLineSymbolClass();
                            ipDrawSymbol = ipSimpleLineSymbol as ISymbol;
                            // NOT-XOR applied twice gives back the original pixel, so the second
                            // DrawPolyline after the sleep erases the first drawing. The polygon,
                            // point and multipoint branches use the same pairing.
                            ipDrawSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                            ipSimpleLineSymbol.Width = 6;
                            ipSimpleLineSymbol.Color = iColor;
                            ipDisplay.SetSymbol(ipDrawSymbol);
                            ipDisplay.DrawPolyline(ipGeom);
                            // Blocks the calling thread for the whole interval, and the geometry
                            // stays visible meanwhile.
                            Thread.Sleep(interval);
                            ipDisplay.DrawPolyline(ipGeom);
                        }
                        break;

                    case esriGeometryType.esriGeometryPolygon:
                        {
                            ISimpleFillSymbol ipSimpleFillSymbol = new SimpleFillSymbolClass();
                            ipDrawSymbol = ipSimpleFillSymbol as ISymbol;
                            ipDrawSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                            ipSimpleFillSymbol.Color = iColor;
                            ipDisplay.SetSymbol(ipDrawSymbol);
                            ipDisplay.DrawPolygon(ipGeom);
                            Thread.Sleep(interval);
                            ipDisplay.DrawPolygon(ipGeom);
                        }
                        break;

                    case esriGeometryType.esriGeometryPoint:
                        {
                            simpleMarkerSymbol = new SimpleMarkerSymbolClass();
                            ipDrawSymbol = simpleMarkerSymbol as ISymbol;
                            ipDrawSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                            simpleMarkerSymbol.Style = esriSimpleMarkerStyle.esriSMSCircle;
                            simpleMarkerSymbol.Color = iColor;
                            ipDisplay.SetSymbol(ipDrawSymbol);
                            ipDisplay.DrawPoint(ipGeom);
                            Thread.Sleep(interval);
                            ipDisplay.DrawPoint(ipGeom);
                        }
                        break;

                    case esriGeometryType.esriGeometryMultipoint:
                        {
                            simpleMarkerSymbol = new SimpleMarkerSymbolClass();
                            ipDrawSymbol = simpleMarkerSymbol as ISymbol;
                            ipDrawSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                            simpleMarkerSymbol.Style = esriSimpleMarkerStyle.esriSMSCircle;
                            simpleMarkerSymbol.Color = iColor;
                            ipDisplay.SetSymbol(ipDrawSymbol);
                            ipDisplay.DrawMultipoint(ipGeom);
                            Thread.Sleep(interval);
                            ipDisplay.DrawMultipoint(ipGeom);
                        }
                        break;

                    // Envelopes and every type not listed are not drawn, and only the finally
                    // block runs.
                    case esriGeometryType.esriGeometryEnvelope:
                    default:
                        break;
                }
            }
            finally
            {
                // Runs even if a draw call throws, so the drawing ends and the saved cache is
                // restored.
                ipDisplay.FinishDrawing();
                ipDisplay.ActiveCache = ipCache;
            }            
        }
    }
}

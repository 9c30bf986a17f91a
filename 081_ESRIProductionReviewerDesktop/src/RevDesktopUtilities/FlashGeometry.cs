/*
 * Flashes a geometry on a screen display. It draws the geometry in blue with an inverting raster
 * operation, waits, then draws it again so the second pass restores the original pixels. A lone
 * segment or a path is first copied into a new polyline and passed back through Flash, so only
 * polylines, polygons, points and multipoints are drawn directly. Envelopes and other types draw
 * nothing. Drawing goes straight to the window with screen caching off, and the previous active
 * cache is restored in a finally block. FlashFeature only forwards the feature's Shape.
 */
using System;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Threading;

namespace ESRI.Production.Reviewer.Desktop.RevDesktopUtilities
{
    public static class FlashGeometry
    {
        public static void FlashFeature(IFeature ipFeat, IScreenDisplay ipDisplay, int interval)
        {
            Flash(ipFeat.Shape, ipDisplay, interval);
        }

        public static void Flash(IGeometry ipGeom, IScreenDisplay ipDisplay, int interval)
        {
            // A null or empty geometry returns before the display state is changed, so it needs no
            // StartDrawing and FinishDrawing pair.
            if (ipGeom == null || ipGeom.IsEmpty)
                return;

            IColor pColor = new RgbColorClass();
            IRgbColor pRGBColor = (IRgbColor)pColor;
            pRGBColor.Red = 0;
            pRGBColor.Green = 0;
            pRGBColor.Blue = 255;

            // An interval outside 100 to 1000 ms falls back to 100 rather than being clamped. For
            // example, 50 becomes 100 and 1500 also becomes 100, while 400 stays 400. Thread.Sleep
            // blocks the calling thread for that long.
            if (interval < 100 || interval > 1000)
                interval = 100;

            // Saved here so that the finally block can put it back.
            short oldcache = ipDisplay.ActiveCache;

            // With no screen cache the draws go directly to the window, so both passes are visible
            // at once instead of waiting for a cache refresh.
            ipDisplay.ActiveCache = (short)esriScreenCache.esriNoScreenCache;
            ipDisplay.StartDrawing(0, (short)ESRI.ArcGIS.Display.esriScreenCache.esriNoScreenCache);

            object missing = Type.Missing;

            ISymbol pSymbol = null;

            ISegmentCollection ipPolyline = null;

            ISimpleMarkerSymbol pMarker = null;

            try
            {
                switch (ipGeom.GeometryType)
                {
                    case esriGeometryType.esriGeometryCircularArc:
                        // The as-cast gives null for a geometry that is not a segment, and in that
                        // case nothing is flashed.
                        ISegment pSeg2 = ipGeom as ISegment;
                        if (pSeg2 != null)
                        {
                            ipPolyline = new PolylineClass();
                            ipPolyline.AddSegment(pSeg2,
                                ref missing, ref missing);
                            Flash(ipPolyline as IGeometry, ipDisplay, interval);
                        }
                        break;
                    case esriGeometryType.esriGeometryLine:
                        ipPolyline = new PolylineClass();
                        ipPolyline.AddSegment(ipGeom as ISegment,
                        ref missing, ref missing);
                        Flash(ipPolyline as IGeometry, ipDisplay, interval);
                        break;
                    case esriGeometryType.esriGeometryPath:
                        ipPolyline = new PolylineClass();
                        // Copies the path's segments in order, from index 0 to SegmentCount - 1,
                        // into the new polyline before it is flashed.
                        ISegmentCollection ipLine = ipGeom as ISegmentCollection;
                        for (int i = 0; i < ipLine.SegmentCount; i++)
                        {
                            ipPolyline.AddSegment(ipLine.get_Segment(i), ref missing, ref missing);
                        }
                        Flash(ipPolyline as IGeometry, ipDisplay, interval);
                        break;
                    case esriGeometryType.esriGeometryPolyline:
                        ILineSymbol pLineSymbol = new SimpleLineSymbolClass();
                        pSymbol = (ISymbol)pLineSymbol;
                        // NotXOrPen sets each pixel to NOT(pen XOR screen). Applying it twice
                        // gives NOT(pen XOR NOT(pen XOR screen)), which equals the original screen
                        // pixel, so the second draw erases the first.
                        pSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                        pLineSymbol.Width = 6;
                        pLineSymbol.Color = pColor;
                        ipDisplay.SetSymbol(pSymbol);
                        ipDisplay.DrawPolyline(ipGeom);
                        Thread.Sleep(interval);
                        ipDisplay.DrawPolyline(ipGeom);
                        break;
                    case esriGeometryType.esriGeometryPolygon:
                        IFillSymbol pSimpleFillSymbol = new SimpleFillSymbolClass();
                        pSymbol = (ISymbol)pSimpleFillSymbol;
                        pSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                        pSimpleFillSymbol.Color = pColor;
                        ipDisplay.SetSymbol(pSymbol);
                        ipDisplay.DrawPolygon(ipGeom);
                        Thread.Sleep(interval);
                        ipDisplay.DrawPolygon(ipGeom);
                        break;
                    case esriGeometryType.esriGeometryPoint:
                        pMarker = new SimpleMarkerSymbolClass();
                        pSymbol = (ISymbol)pMarker;
                        pSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                        // Points and multipoints use the same blue circle marker with the same
                        // inverting operation.
                        pMarker.Style = esriSimpleMarkerStyle.esriSMSCircle;
                        pMarker.Color = pColor;
                        ipDisplay.SetSymbol(pSymbol);
                        ipDisplay.DrawPoint(ipGeom);
                        Thread.Sleep(interval);
                        ipDisplay.DrawPoint(ipGeom);
                        break;
                    case esriGeometryType.esriGeometryMultipoint:
                        pMarker = new SimpleMarkerSymbolClass();
                        pSymbol = (ISymbol)pMarker;
                        pSymbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;
                        pMarker.Style = esriSimpleMarkerStyle.esriSMSCircle;
                        pMarker.Color = pColor;
                        ipDisplay.SetSymbol(pSymbol);
                        ipDisplay.DrawMultipoint(ipGeom);
                        Thread.Sleep(interval);
                        ipDisplay.DrawMultipoint(ipGeom);
                        break;
                    // Envelopes are ignored, as are all unlisted geometry types.
                    case esriGeometryType.esriGeometryEnvelope:
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                // This runs even if a draw throws, so the drawing session is always closed and the
                // cache saved earlier is put back.
                ipDisplay.FinishDrawing();
                ipDisplay.ActiveCache = oldcache;
            }

        }

    }
}

using System;
using System.Drawing;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Drawing helpers on device contexts of the windows the add-in shows.
    /// </summary>
    internal static class WindowsAPI
    {
        /// <summary>
        /// A bitmap of the given size showing the symbol on the background colour (a Win32 colour): a marker at
        /// the centre, a line across, a fill over the whole. Only the background where the symbol is null.
        /// </summary>
        public static Bitmap SymbolToBitmap(ISymbol ipSymbol, Size size, Graphics graphics, int backColor)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height, graphics);
            using (Graphics imageGraphics = Graphics.FromImage(bitmap))
            {
                imageGraphics.Clear(ColorTranslator.FromWin32(backColor));
                if (ipSymbol == null)
                    return bitmap;

                IEnvelope ipBounds = new EnvelopeClass();
                ipBounds.PutCoords(0, 0, size.Width, size.Height);
                tagRECT deviceFrame = new tagRECT { left = 0, top = 0, right = size.Width, bottom = size.Height };
                IDisplayTransformation ipTransformation = new DisplayTransformationClass();
                ipTransformation.VisibleBounds = ipBounds;
                ipTransformation.set_DeviceFrame(ref deviceFrame);

                IGeometry ipGeometry;
                if (ipSymbol is IMarkerSymbol)
                {
                    IPoint ipPoint = new PointClass();
                    ipPoint.PutCoords(size.Width / 2.0, size.Height / 2.0);
                    ipGeometry = ipPoint;
                }
                else if (ipSymbol is ILineSymbol)
                {
                    IPoint ipFrom = new PointClass();
                    ipFrom.PutCoords(2, size.Height / 2.0);
                    IPoint ipTo = new PointClass();
                    ipTo.PutCoords(size.Width - 2, size.Height / 2.0);
                    IPolyline ipLine = new PolylineClass();
                    ipLine.FromPoint = ipFrom;
                    ipLine.ToPoint = ipTo;
                    ipGeometry = ipLine;
                }
                else
                    ipGeometry = ipBounds;

                IntPtr hDC = imageGraphics.GetHdc();
                try
                {
                    ipSymbol.SetupDC(hDC.ToInt32(), (ITransformation)ipTransformation);
                    ipSymbol.Draw(ipGeometry);
                    ipSymbol.ResetDC();
                }
                finally
                {
                    imageGraphics.ReleaseHdc(hDC);
                }
            }
            return bitmap;
        }
    }
}

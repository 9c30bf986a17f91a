// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Both calls forward to the native rubber-band object, and new RubberPolygon() creates this
    /// class through the CoClass link.
    /// </summary>
    [ComImport, Guid("EBAB2BCB-EECD-4A0A-BA4D-9213C9C79FFC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RubberPolygonClass : RubberPolygon, IRubberBand
    {
        /// <summary>
        /// TrackNew returns the tracked geometry, while TrackExisting takes an existing geometry
        /// and reports a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry TrackNew([In] IScreenDisplay ScreenDisplay, [In] ISymbol Symbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TrackExisting([In] IScreenDisplay ScreenDisplay, [In] ISymbol Symbol, [In] ESRI.ArcGIS.Geometry.IGeometry Geometry);
    }
}

// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Extends IE2Geometry with reading and writing a rectangle as XMin, YMin, XMax and YMax.
    /// GetCoordinates fills its four ref arguments.
    /// </summary>
    [ComImport]
    [Guid("430D02E6-819C-477B-AD48-D21B92E57379")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Envelope : IE2Geometry
    {
        void GetCoordinates(ref double dXMin, ref double dYMin, ref double dXMax, ref double dYMax);
        void SetCoordinates(double dXMin, double dYMin, double dXMax, double dYMax);
    }
}

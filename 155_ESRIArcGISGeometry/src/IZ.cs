// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Gives COM access to a geometry's Z data: read-only ZMin and ZMax, and three void calls,
    /// MultiplyZs, OffsetZs and SetConstantZ, that can only act on the object itself. Declaration
    /// order sets the vtable slots.
    /// </summary>
    [ComImport, Guid("FAC5BFF3-9C10-4EF6-9DD1-ABC4167B5118"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IZ
    {
        double ZMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double ZMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultiplyZs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffsetZs(double Offset);
        void SetConstantZ(double Zlevel);
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geometry
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1BEDBF7A-3BD5-4D1A-A089-06E184BB625A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProjectedCoordinateSystem4GEN
    {
        /// <summary>
        /// A by-ref array defaults to SAFEARRAY marshalling in COM interop. The native side can
        /// therefore replace the caller's array, including its length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParameters(ref IParameter[] parameters);
    }
}

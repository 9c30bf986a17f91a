// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A single read/write property, so the getter and setter are the only two slots after
    /// IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4E8B0EA0-2615-4F76-9A30-4C48682813F9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceUnknownOrigin
    {
        /// <summary>
        /// The origin name is exchanged as a BSTR in both directions.
        /// </summary>
        string OriginName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Lets a caller ask a COM object for a description of something named by a string.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF085BE2-9993-40A9-8142-F55701C38A09"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPDescribe
    {
        /// <summary>
        /// The name goes in as a BSTR and the result comes back as a VARIANT, converted to whatever
        /// managed type it holds, so callers must test or cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Describe([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}

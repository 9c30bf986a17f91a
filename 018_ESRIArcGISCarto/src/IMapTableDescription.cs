// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM interface with two read-write properties; their declared order fixes the vtable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("680FCDCA-6579-497E-B306-03BA88B5DBEE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapTableDescription
    {
        /// <summary>
        /// Plain 32-bit integer passed by value, so it needs no MarshalAs attribute.
        /// </summary>
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Crosses COM as a BSTR in both directions: the getter converts the returned BSTR to a
        /// managed string, and the setter converts the other way.
        /// </summary>
        string DefinitionExpression { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}

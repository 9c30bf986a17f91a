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
    /// Declares a COM interface with one read-write property, RepresentationClass, whose getter and
    /// setter pass an IRepresentationClass as a COM interface pointer; the getter and then the
    /// setter occupy the vtable slots after IUnknown, so their order must stay.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("558A54FC-3A1B-4DBE-BDBF-F801F3542CF6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRepresentationRenderer
    {
        IRepresentationClass RepresentationClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}

/*
 * Declares a COM interface, identified by its GUID, with four read-write string properties that
 * name the source ID, object ID, position and side fields. Each value is marshaled as a BSTR in
 * both directions.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [Guid("6e8cf75a-d98a-4879-afba-b4a143c6eff3")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INALocatorLocationFieldsAgent2 :  INALocatorLocationFieldsAgent
    {
        [DispId(0x60030000)]
        string SourceIDFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030002)]
        string OIDFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030004)]
        string PositionFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030006)]
        string SideFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

}

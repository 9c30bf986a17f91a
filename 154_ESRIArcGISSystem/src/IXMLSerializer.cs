// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("23B0FCDA-D732-458F-AF9B-BF81989772B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLSerializer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToString([In, MarshalAs(UnmanagedType.IUnknown)] object obj, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Properties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Reserved);
    }
}

// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Reads one feature's fields: name, alias and type by int index, accessibility and string
    /// value by a VARIANT index. FindField maps a field name to its index.
    /// </summary>
    [ComImport]
    [Guid("1C8E9998-D8C6-4209-B024-EAD0A56A2761")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Feature
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldName(int index);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldAliasName(int index);
        esriE2FieldType get_FieldType(int index);
        /// <summary>
        /// This call and get_ValueAsString take the index as a VARIANT object rather than an int.
        /// </summary>
        bool get_FieldAccessible([MarshalAs(UnmanagedType.Struct)] object index);
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ValueAsString([MarshalAs(UnmanagedType.Struct)] object index);
        int FindField([MarshalAs(UnmanagedType.BStr)] string FieldName);
    }
}

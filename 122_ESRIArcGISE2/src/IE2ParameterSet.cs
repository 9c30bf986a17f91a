/*
 * Stores named values in native code. Names cross as BSTRs and values as VARIANTs, and entries can
 * be read by name or by index.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("6A9A6B81-E8B5-4C78-B7FA-0DF86804B459")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2ParameterSet
    {
        /// <summary>
        /// The VARIANT is unwrapped into a CLR object. For example, a VT_I4 value arrives as a
        /// boxed int and a VT_BSTR value as a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParameter([In, MarshalAs(UnmanagedType.BStr)] string Name);
        void SetParameter([In, MarshalAs(UnmanagedType.BStr)] string Name,
            [In, MarshalAs(UnmanagedType.Struct)] object Value);
        void RemoveParameter([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParameterAt([In] int index);
        /// <summary>
        /// Returns the name stored at an index, alongside GetParameterAt for the value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParameterNameAt([In] int index);
    }
}

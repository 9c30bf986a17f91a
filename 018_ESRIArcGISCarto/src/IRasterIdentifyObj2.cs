/*
 * Declares a COM interop interface that takes an index and returns a property name and its value
 * as two BSTR out parameters, which the runtime turns into managed strings.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FF3BAC13-E1C4-47AB-807A-4C8233341D11"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterIdentifyObj2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPropAndValues([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Property, [MarshalAs(UnmanagedType.BStr)] out string Value);
    }
}

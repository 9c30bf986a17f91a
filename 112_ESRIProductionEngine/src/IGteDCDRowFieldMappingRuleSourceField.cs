/*
 * Declares a vtable-bound COM interface for a row field mapping rule that exposes one read-write
 * source field name.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0B646E8C-5313-4FBD-8F98-6DECB059B27B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDCDRowFieldMappingRuleSourceField
    {
        [DispId(1610678272)]
        string SourceFieldName
        {
            // The name crosses COM as a BSTR in both directions, and the interop marshaler
            // converts it to and from a .NET string.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}

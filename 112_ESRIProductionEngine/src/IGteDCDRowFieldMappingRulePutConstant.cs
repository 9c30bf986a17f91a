/*
 * Declares a vtable-bound COM interface whose single read-write property holds a constant value
 * for a row field mapping rule.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("8E10F29A-39DA-464B-8867-14B60731CCF4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDCDRowFieldMappingRulePutConstant
    {
        [DispId(1610678272)]
        object Value
        {
            // The value crosses COM as a VARIANT, so it can be a string, a number or another
            // COM-compatible type.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}

/*
 * Declares a vtable-bound COM interface for one data content object. It holds values addressed by
 * field index, a read-only field schema that those indexes refer to, and an opaque source
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("7DC4DE4E-7276-4A4B-BE3D-37FA14B4F99A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDataContentObject
    {
        [DispId(1610678272)]
        IGteTableFields fields
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [IndexerName("Value")]
        [DispId(1610678273)]
        object this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1610678275)]
        object SourceInfo
        {
            // SourceInfo is marshaled as a raw IUnknown pointer, so any COM object can be
            // attached, and callers must cast or query it for the interface they need.
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [param: In, MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
    }
}

/*
 * Declares a dual, dispatchable COM interface with a single call, DispId 1, that adds one mapping
 * object passed as an interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("0945C94B-1CD8-437A-94CA-626D4EA97DB3")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]

    public interface IIntervalMappings
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void AddMapping([In, MarshalAs(UnmanagedType.Interface)] IMapping ipMapping);
    }
}

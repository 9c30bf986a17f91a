/*
 * Reaches errors recorded in native code in two forms: an enumerator from GetErrors, or a cursor
 * from GetErrorCursor narrowed by a query filter. Two further calls return an esriLocatingError
 * value for one record.
 */
namespace ESRI.ArcObjects.Core;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport(), Guid("A9EB56E1-7452-11D4-9FE4-00C04F6BDF06"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IEventSourceErrors
{
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IEnumEventError GetErrors();

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    ICursor GetErrorCursor([MarshalAs(UnmanagedType.Interface), In] IQueryFilter Filter);

    /// <summary>
    /// The same lookup is offered by integer OID or by an IRow interface pointer. ComAliasName on
    /// the return only records the type-library alias.
    /// </summary>
    [return: ComAliasName("ESRI.ArcObjects.Core.esriLocatingError")]
    [MethodImpl(MethodImplOptions.InternalCall)]
    esriLocatingError GetLocatingErrorOID([In] int OID);

    [return: ComAliasName("ESRI.ArcObjects.Core.esriLocatingError")]
    [MethodImpl(MethodImplOptions.InternalCall)]
    esriLocatingError GetLocatingErrorRow([MarshalAs(UnmanagedType.Interface), In] IRow Row);
}

/*
 * Declares an extended query definition. A ComImport interface gets its vtable only from its own
 * declarations, so the inherited Tables, SubFields, WhereClause and Evaluate are declared again
 * here, with `new` where needed to hide the base members. PrefixClause, PostfixClause and
 * Evaluate2 then follow in later slots, so the order of every member here must match the native
 * layout.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("D825C680-72A9-4870-B71C-E3DA72A00EEE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IQueryDef2 : IQueryDef
{
[DispId(1610678272)]
string Tables { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
[DispId(1610678274)]
string SubFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
[DispId(1610678276)]
string WhereClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
/// <summary>
/// The `new` hides IQueryDef.Evaluate, so a call through an IQueryDef2 reference binds to this
/// interface's own slot.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
new ICursor Evaluate();
[DispId(1610743808)]
string PrefixClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
[DispId(1610743810)]
string PostfixClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
/// <summary>
/// Takes a Recycling flag that Evaluate doesn't have. Like Evaluate, it returns the cursor as an
/// interface pointer.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
ICursor Evaluate2([In] bool Recycling);
}
}

/*
 * Declares a COM query definition: the tables, subfields and where clause strings, and Evaluate,
 * which runs the query and returns an ICursor. Evaluate is declared first, so it takes the first
 * vtable slot after IUnknown.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("97103D51-3A9E-11D1-8816-0000F877762D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IQueryDef
{
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
ICursor Evaluate();
        /// <summary>
        /// With no MarshalAs, these strings use the default string marshaling for COM interfaces,
        /// which is BSTR. They sit in the slots after Evaluate, in the order shown.
        /// </summary>
        string SubFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string Tables { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string WhereClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
}
}

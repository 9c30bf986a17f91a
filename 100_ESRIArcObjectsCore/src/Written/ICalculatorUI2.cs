// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Declares a COM interface with five write-only setters and one modal call. The caller pushes
    /// a table, a selection set, a query filter, a data callback and a field name into the object,
    /// then calls DoModal, which returns an envelope. There are no getters, so nothing set here can
    /// be read back through this interface.
    /// </summary>
    [ComImport]
    [Guid("DE639D0B-D444-48FF-8224-EB1E4AA677AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalculatorUI2
    {
        ITable Table {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            }
        ISelectionSet SelectionSet {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            }
        IQueryFilter QueryFilter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            }
        ITableDataCallback Callback {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            }
        string Field {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
            }
        /// <summary>
        /// parentWindow is a 32-bit int aliased to OLE_HANDLE. The envelope comes back as an
        /// interface pointer once the native call returns, and a failing HRESULT is thrown as an
        /// exception.
        /// </summary>
        IEnvelope DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
    }
}

/*
 * Wraps a COM calculator UI object. Through ICalculatorUI2 a caller sets a table, selection set,
 * query filter, callback and field name, and DoModal, given a parent window handle, returns an
 * IEnvelope. All five ICalculatorUI2 properties are write-only, and every member forwards to the
 * COM object, so no managed field keeps the values between the setters and DoModal.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("309194D7-CCEB-11D2-9F24-00C04F6BC886")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalculatorUIClass : CalculatorUI, ICalculatorUI, ICalculatorUI2 {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
        
        /// <summary>
        /// Table has a setter only, so the wrapper can't read it back, and callers that need the
        /// table later keep their own reference.
        /// </summary>
        extern ITable ICalculatorUI2.Table {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern ISelectionSet ICalculatorUI2.SelectionSet {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern IQueryFilter ICalculatorUI2.QueryFilter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern ITableDataCallback ICalculatorUI2.Callback {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern string ICalculatorUI2.Field {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// DoModal is declared both publicly and explicitly for ICalculatorUI2, so a call through
        /// an ICalculatorUI2 reference has an extern entry apart from the public one; the parent
        /// window crosses as an int tagged OLE_HANDLE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnvelope ICalculatorUI2.DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
    }
}

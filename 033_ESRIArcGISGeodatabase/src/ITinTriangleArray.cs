/*
 * Declares the COM interface for changing a native collection of TIN triangles: remove by index,
 * remove all, append, and insert at an index. Only these mutating methods are declared, each
 * restricted in the type library, and triangles travel as ITinTriangle interface pointers.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("C0E04942-B08C-11D2-9F6A-00C04F8ECE27")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITinTriangleArray
    {
        /// <summary>
        /// Index is a plain int; the native object decides what happens for a position outside the
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Remove([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void RemoveAll();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinTriangle pTriangle);

        /// <summary>
        /// Index comes before the triangle; the vtable signature must match the native order
        /// exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Insert([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinTriangle pTriangle);
    }

}

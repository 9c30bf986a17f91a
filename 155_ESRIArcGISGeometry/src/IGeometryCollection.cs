/*
 * Declares the COM interface for a geometry made of parts: callers add, insert, replace, remove
 * and read those parts through native calls, and the array-based calls take a Count argument that
 * is tied to the array marshalling.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The interface is IUnknown-based, so each member maps to a vtable slot by declaration order,
    /// and moving a member makes calls land on another native method.
    /// </summary>
    [ComImport()]
    [Guid("C801565E-99CA-11D0-82F7-0000F8034032")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryCollection {
        /// <summary>
        /// before and after travel as VARIANTs. C# lets callers omit them, and Type.Missing is then
        /// passed.
        /// </summary>
        void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [MarshalAs(UnmanagedType.Struct), Optional] ref object before, [MarshalAs(UnmanagedType.Struct), Optional] ref object after);
        
        /// <summary>
        /// Count is the parameter at position 1 and sizes the geometries array, which is marked Out
        /// so the callee's results are copied back into it; the array must hold at least Count
        /// entries.
        /// </summary>
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        void QueryGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), Out()] IGeometry[] geometries);
        
        /// <summary>
        /// Here SizeParamIndex=0, so Count is the first parameter and sets the marshaled length.
        /// </summary>
        void AddGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        
        void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        
        void InsertGeometries(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In()] IGeometry[] newGeometries);
        
        void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);
        
        void SetGeometries(int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In()] IGeometry[] newGeometries);
        
        void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);
        
        void RemoveGeometries(int Index, int Count);
        
        void GeometriesChanged();
        /// <summary>
        /// This is declared as a plain method, so callers write get_Geometry(index) rather than
        /// using an indexed property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
        int GeometryCount { get; }
    }
}

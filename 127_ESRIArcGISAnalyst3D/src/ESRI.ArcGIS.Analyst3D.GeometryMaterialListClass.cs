using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D {
    /// <summary>
    /// Coclass <c>GeometryMaterialListClass</c> is the C# class corresponding to the
    /// CoClass: GeometryMaterialListClass.
    /// Guid: {0e6f4b2c-2bd0-11d6-a4cc-444553547777}
    /// 
    /// So it is possible to cast its instance to ESRI.ArcGIS.Analyst3D.IGeometryMaterialList  interface
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0e6f4b2c-2bd0-11d6-a4cc-444553547777")]
    public class GeometryMaterialListClass :
        IGeometryMaterialList,
        GeometryMaterialList
    {
        /// <summary>
        /// AddMaterial method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddMaterial([In, MarshalAs(UnmanagedType.Interface)] IGeometryMaterial pMaterial);

        /// <summary>
        /// InsertMaterial method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertMaterial([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IGeometryMaterial pMaterial);

        /// <summary>
        /// RemoveMaterial method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveMaterial([In] int index);

        /// <summary>
        /// EmptyList method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EmptyList();
    }
}

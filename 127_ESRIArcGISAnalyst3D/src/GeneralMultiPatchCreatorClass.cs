using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D {
    /// <summary>
    /// Coclass <c>GeneralMultiPatchCreatorClass</c> is the C# class corresponding to the
    /// CoClass: GeneralMultiPatchCreatorClass.
    /// Guid: {776b5584-2c7f-11d6-a4ce-444553547777}
    /// 
    /// So it is possible to cast its instance to ESRI.ArcGIS.Analyst3D.IGeneralMultiPatchCreator  interface
    /// </summary>
    [ComImport]
    [Guid("776B5584-2C7F-11D6-A4CE-444553547777")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeneralMultiPatchCreatorClass :
        GeneralMultiPatchCreator,
        IGeneralMultiPatchCreator
    {
        /// <summary>
        /// Init method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] int PointCount, [In] int partCount, [In] bool hasMs, [In] bool hasIDs, [In] bool hasNormals, [In] int TexturePointCount, [In, MarshalAs(UnmanagedType.Interface)] IGeometryMaterialList pGeometryMaterialList);

        /// <summary>
        /// SetPatchPointIndex method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPatchPointIndex([In] int patch, [In] int index);

        /// <summary>
        /// SetPatchType method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPatchType([In] int patch, [In] ESRI.ArcGIS.Geometry.esriPatchType Type);

        /// <summary>
        /// SetPatchPriority method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPatchPriority([In] int patch, [In] int priority);

        /// <summary>
        /// SetMaterialIndex method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaterialIndex([In] int patch, [In] int index);

        /// <summary>
        /// SetPoint method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPoint([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

        /// <summary>
        /// SetWKSPointZ method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetWKSPointZ([In] int index, [In, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ pPoint);

        /// <summary>
        /// SetM method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetM([In] int index, [In] double mValue);

        /// <summary>
        /// SetNormal method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNormal([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pVector);

        /// <summary>
        /// SetPatchTexturePointIndex method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPatchTexturePointIndex([In] int part, [In] int index);

        /// <summary>
        /// SetTexturePoint method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTexturePoint([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

        /// <summary>
        /// SetTextureWKSPoint method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTextureWKSPoint([In] int index, [In, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint pPoint);

        /// <summary>
        /// SetID method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetID([In] int index, [In] int ID);

        /// <summary>
        /// ClearResources method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearResources();

        /// <summary>
        /// CreateMultiPatch method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry CreateMultiPatch();
    }
}

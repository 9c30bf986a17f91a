using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D {
    /// <summary>
    /// Coclass <c>GeometryMaterialClass</c> is the C# class corresponding to the
    /// CoClass: GeometryMaterialClass.
    /// Guid: {0e6f4b27-2bd0-11d6-a4cc-444553547777}
    /// 
    /// So it is possible to cast its instance to ESRI.ArcGIS.Analyst3D.IGeometryMaterial  interface
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0e6f4b27-2bd0-11d6-a4cc-444553547777")]
    public class GeometryMaterialClass :
        IGeometryMaterial,
        GeometryMaterial,
        ESRI.ArcGIS.esriSystem.IPersistStream,
        ESRI.ArcGIS.esriSystem.IPersist
    {
        /// <summary>
        /// SetColor method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetColor([In] double red, [In] double green, [In] double blue);

        /// <summary>
        /// GetColor method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetColor(out double pRed, out double pGreen, out double pBlue);

        /// <summary>
        /// ClearTextureImage method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearTextureImage();

        /// <summary>
        /// ClearTransparentTextureColor method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearTransparentTextureColor();

        /// <summary>
        /// TextureColorPalette method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TextureColorPalette([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ppRgbColors);

        /// <summary>
        /// GetClassID method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID) ;

        /// <summary>
        /// IsDirty method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Save method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// GetSizeMax method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IPersist.GetClassID method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
    }
}

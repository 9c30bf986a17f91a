/*
 * Exposes a COM renderer class to managed code. Every member is an extern InternalCall stub, so
 * the runtime forwards each call to the COM object and no logic runs in C#. The object can be
 * created with new, because the class is flagged FCanCreate. It has no class interface of its own,
 * so callers reach the same instance through any of the interfaces it lists. Its members fall into
 * feature and cursor rendering, graphic lookup, renderer info and two persistence schemes: variant
 * streams and COM IStream.
 */
using System;

#region ArcGIS generated code
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DefenseSolutions;
#endregion

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// ComImport makes new activate the COM class whose CLSID is the Guid attribute, rather than
    /// building a managed object.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CE94D6F3-EF38-44E0-AB3F-AA25D206AB53")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ForceElementAPP6ARendererClass : ForceElementAPP6ARenderer, ICacheRenderer, IForceElementAPP6ARenderer, IForceElementRenderer, IRendererInfo, IPersistVariant, IPersistStream, IClassID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Returns nothing, so anything it produces can only reach the caller through the Display
        /// or DisplayList argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In] [MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByForceElement([In] [MarshalAs(UnmanagedType.Interface)] IForceElement ForceElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreloadGraphics();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGraphicsForReuse();

        /// <summary>
        /// Only the getter is marked InternalCall, and the UID it returns is marshalled as a COM
        /// interface pointer.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Two Load and two Save overloads exist, and C# picks between them by argument type: an
        /// IVariantStream selects this pair, an IStream selects the pair below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL passed as int, where nonzero asks the object to clear its
        /// dirty state once the save succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The out parameter needs no initialization, and the size comes back as the 64-bit
        /// unsigned _ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns the Guid as a value, whereas GetClassID above hands it back through an out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        /// <summary>
        /// The return travels as a BSTR, which the marshaller converts to a managed string and then
        /// releases.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}

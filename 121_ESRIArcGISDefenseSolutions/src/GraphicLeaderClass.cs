/*
 * Wraps a creatable COM leader graphic that is both a group of ICachedGraphic members and a
 * collection of ILeaderable items. It can also draw, hit-test and highlight itself, check custom
 * property values, persist to a variant stream or a COM stream, export or render to a bitmap, and
 * move, scale, rotate or transform in 2D. Every member is an extern InternalCall forwarded by the
 * runtime to the native object, so all state lives there. Count and IPersistVariant.ID are
 * implemented explicitly and can only be reached after casting to IGraphicLeader or
 * IPersistVariant.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DefenseSolutions
{
    [ComImport]
    [Guid("485A3641-AF78-4A50-9E17-0BC15A32BC19")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GraphicLeaderClass : GraphicLeader, IGraphicGroup, IGraphicLeader, ICachedGraphic, IGraphicCallout, ILeaderable, ICustomProperties, IPersistVariant, IPersistStream, IExportGraphic, ICreateBitmap, IClassID, ITransform2D
    {
        /// <summary>
        /// Adds to the group side. Because the class also implements ILeaderable, passing a
        /// GraphicLeaderClass, or any argument typed as both interfaces, makes Add ambiguous in C#,
        /// so cast it to the interface meant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);

        /// <summary>
        /// This Remove returns nothing, unlike the ILeaderable overload, which returns a bool from
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawHull([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// Adds to the leader side as an ILeaderable, the same type that Item hands back by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ILeaderable LeaderableGraphic);

        /// <summary>
        /// Explicit implementation, so code holding a GraphicLeaderClass reference must cast to
        /// IGraphicLeader to read it.
        /// </summary>
        extern int IGraphicLeader.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Remove([In] [MarshalAs(UnmanagedType.Interface)] ILeaderable LeaderableGraphic);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILeaderable Item([In] int Index);

        /// <summary>
        /// FHidden hides this from type-library browsers, but it stays public and callable through
        /// the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsOIDPersisted([In] int OID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IColor Color, [In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// The envelope goes by ref as in and out, so the native side may hand back a different
        /// object and the caller should read the variable after the call. QueryEnvelope below
        /// passes its envelope in only and cannot replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawLine([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// Hidden Draw overload that adds a quadrant value; C# tells the two Draw overloads apart
        /// by argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In] moleQuadrantEnum Quadrant);

        /// <summary>
        /// SpecialName marks this method and get_ID as accessors, so they show up as get_ methods
        /// rather than properties; a short index selects the description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CustomPropertyDescription([In] short Index);

        /// <summary>
        /// The value is marshaled as a VARIANT, so any managed value that converts to one can be
        /// checked against the named property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidValue([In] [MarshalAs(UnmanagedType.BStr)] string Property, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ID();

        /// <summary>
        /// This Load and Save pair takes an IVariantStream for IPersistVariant, while the pair
        /// below takes a COM IStream for IPersistStream; the two pairs differ only by stream type.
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
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The size comes back through the _ULARGE_INTEGER out argument, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportToFile([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In] int HeightInPixels, [In] int ImageHeight, [In] int ImageWidth, [In] double ScaleBy, [In] double Resolution, [In] bool OutputWorldFile);

        /// <summary>
        /// The bitmap comes back as a plain int tagged OLE_HANDLE. DrawToPicture takes the same
        /// arguments but returns an IPictureDisp object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int DrawToDIB([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In] [MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp DrawToPicture([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In] [MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();

        /// <summary>
        /// The ITransform2D members return nothing, so their effect shows only through later calls
        /// such as QueryBounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);
        /// <summary>
        /// Explicit IPersistVariant.ID accessor, reachable only through an IPersistVariant
        /// reference, alongside the public get_ID above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}

/*
 * Wraps a COM converter in a managed class whose members have no managed bodies, so the runtime
 * forwards every call to the COM object. By the signatures, data comes in as a file path or an
 * object id and goes out as IAVObject handles from NextObject and the query calls. Those handles
 * then go into the Convert methods, which return map types such as renderers, symbols, colors,
 * fonts, elements, envelopes, geometries and spatial references. ImportView, ImportLayout and
 * SetFeatureSymbology return nothing and take a target map, page layout or feature layer.
 */
namespace ESRI.ArcObjects.Core
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;


    /// <summary>
    /// new AVObjectConverterClass() creates the COM object with this Guid as its class id.
    /// ClassInterface value 0 means no class interface is generated.
    /// </summary>
    [Guid("049EADD4-DD95-11D3-9FD4-00C04F6BC78E")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class AVObjectConverterClass : AVObjectConverter, IAVObjectConverter
    {

        #region IAVObjectConverter Implementation

        /// <summary>
        /// The path crosses as a BSTR and nothing is returned, so a failure reaches the caller only
        /// as an exception raised from the COM error result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadObjects([In()] [MarshalAs(UnmanagedType.BStr)] string FilePath);

        /// <summary>
        /// Takes no argument, so the object it yields is decided by state held inside the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAVObject NextObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportView([In()] [MarshalAs(UnmanagedType.BStr)] string viewName, [In()] [MarshalAs(UnmanagedType.Interface)] IMap pMap);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportLayout([In()] [MarshalAs(UnmanagedType.BStr)] string layoutName, [In()] [MarshalAs(UnmanagedType.Interface)] IPageLayout pLayout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAVObject QueryObjectProperty([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject obj, [In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

        /// <summary>
        /// objID is a plain 32-bit int passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAVObject QueryObjectByID([In()] int objID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass QueryFeatureClass([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject fThemeObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFeatureSymbology([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject themeObject, [In()] [MarshalAs(UnmanagedType.Interface)] IFeatureLayer flayer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureRenderer ConvertLegend([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject legendObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol ConvertSymbol([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject symbolObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IColor ConvertColor([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject colorObject);

        /// <summary>
        /// ComAliasName records stdole.IFontDisp as the COM type name of the returned font
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        public virtual extern IFontDisp ConvertFont([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject fontObject);

        /// <summary>
        /// pass is a 16-bit short, so a caller holding an int must cast it into -32768..32767
        /// first. The origins go in by value and the container as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement ConvertElement([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject graphicObject, [In()] double XOrigin, [In()] double YOrigin, [In()] short pass, [In()] [MarshalAs(UnmanagedType.Interface)] IGraphicsContainer gContainer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope ConvertBounds([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject rectObject, [In()] double XOrigin, [In()] double YOrigin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ConvertGeometry([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject shapeObject, [In()] double XOrigin, [In()] double YOrigin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference ConvertProjection([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject projectionObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMap ConnectToView([In()] [MarshalAs(UnmanagedType.Interface)] IAVObject viewObject);
        #endregion IAVObjectConverter Implementation
    }
}

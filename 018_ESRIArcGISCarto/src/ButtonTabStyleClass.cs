/*
 * Wraps a native COM object that draws button-style tab labels for a grid, so managed code can
 * create it and call it. The empty ButtonTabStyle interface carries the CoClass link, so `new
 * ButtonTabStyle()` yields a ButtonTabStyleClass. Each extern member of that class forwards to the
 * COM object through the runtime, and no logic runs in C#. A label can be measured with
 * QueryTextExtent, painted with Draw, turned into a graphic element with CreateElement, or
 * previewed onto a device context. The style's settings are written and read back through the
 * IPersistStream members.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares nothing of its own, so every call made through a variable of this type resolves to
    /// a member of one of the inherited interfaces.
    /// </summary>
    [ComImport, CoClass(typeof(ButtonTabStyleClass)), Guid("AC81ECF8-9EE4-11D2-AADF-000000000000")]
    public interface ButtonTabStyle : IIndexGridTabStyle, IGridLabel, IGridLabel2, IGridLabelExport, IPersistStream
    {
    }

    /// <summary>
    /// ClassInterface None means COM clients see no generated class interface, only the listed
    /// ones, and FCanCreate marks the class as one that may be instantiated.
    /// </summary>
    [ComImport, Guid("AC81ECF8-9EE4-11D2-AADF-000000000000"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ButtonTabStyleClass : ButtonTabStyle, IIndexGridTabStyle, IGridLabel, IGridLabel2, IGridLabelExport, IPersistStream
    {
        /// <summary>
        /// Unlike Draw and QueryTextExtent, which take the label as a double, this takes it as a
        /// string, marshaled as a BSTR, together with a width and an axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareDraw([In, MarshalAs(UnmanagedType.BStr)] string LabelValue, [In] double tabWidthPage, [In] esriGridAxisEnum axis);

        /// <summary>
        /// C# cannot declare a named property with an argument, so this per-axis property appears
        /// as a get_ and set_ method pair keyed by esriGridAxisEnum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_LabelAlignment([In] esriGridAxisEnum axis);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);

        /// <summary>
        /// The method returns void, so any result has to come back through Extent: the caller
        /// supplies an existing envelope, and the callee receives that same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// The device context handle travels as a 32-bit int (OLE_HANDLE), and the rectangle is
        /// passed by reference but marked In, so changes made by the callee are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

        /// <summary>
        /// The explicit members from here on are reachable only after a cast to IGridLabel2 and are
        /// not visible on a ButtonTabStyleClass variable.
        /// </summary>
        extern string IGridLabel2.DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A read-only bool indexed by an IMapGrid, so the answer can differ from one grid to
        /// another.
        /// </summary>
        extern bool IGridLabel2.this[[In, MarshalAs(UnmanagedType.Interface)] IMapGrid grid]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled as raw IUnknown in both directions, so any COM object can be passed and no
        /// particular interface is required.
        /// </summary>
        extern object IGridLabel2.EditObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        [ComAliasName("stdole.IFontDisp")]
        extern IFontDisp IGridLabel2.Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }

        extern IColor IGridLabel2.Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern double IGridLabel2.LabelOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This duplicates the public QueryTextExtent with the same signature; calls through
        /// IGridLabel2 land here, and calls through the class or any other interface land on the
        /// public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Preview([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement CreateElement([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Any failing HRESULT from the COM object surfaces as a COMException, because the
        /// signature does not preserve it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty asks the object to reset its dirty state after writing; zero
        /// leaves that state unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound on the bytes Save will write, so a caller can size the stream
        /// beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}

/*
 * Declares a managed proxy for a COM grid-label style whose members all forward to native code.
 * QueryTextExtent, Draw and CreateElement take the same value, point, axis and display arguments,
 * while PrepareDraw takes a string label, a tab width and an axis. Several IGridLabel2 members are
 * implemented explicitly, so they can be reached only through an IGridLabel2 reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using stdole;

namespace ESRI.ArcGIS.Carto
{

	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CE41C50D-9DF9-11D2-AADE-000000000000")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]	
	public class BackgroundTabStyleClass : BackgroundTabStyle, IIndexGridTabStyle, IBackgroundTabStyle, IGridLabel, IGridLabel2, IGridLabelExport, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		#region Class Factory Methods

		#region IIndexGridTabStyle Methods

        /// <summary>
        /// PrepareDraw takes the label as a string, whereas QueryTextExtent and Draw take a numeric
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareDraw ([In, MarshalAs(UnmanagedType.BStr)] string LabelValue, [In] double tabWidthPage
			, [In] esriGridAxisEnum axis);

		/// <summary>
		/// get_LabelAlignment and set_LabelAlignment form a SpecialName accessor pair indexed by
		/// axis: the getter takes the axis, and the setter takes the axis plus the new bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern bool get_LabelAlignment([In] esriGridAxisEnum axis);

		[MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);

		#endregion

		#region IGridLabel2 Methods

        /// <summary>
        /// Extent has neither In nor out, so the caller passes an envelope it owns. Because the
        /// method returns nothing, any measured extent has to be read from that same envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTextExtent ([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location
			, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display
			, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw ([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location
			, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        /// <summary>
        /// hDC is a raw device-context handle carried as an int and aliased to OLE_HANDLE. The
        /// rectangle is passed by ref, so the COM side receives a pointer to the caller's struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Preview ([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

        extern string IGridLabel2.DisplayName
        {
		    [return: MarshalAs(UnmanagedType.BStr)]
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
        }

        /// <summary>
        /// An indexer keyed by a map grid that returns a bool; being explicit, it is used as
        /// ((IGridLabel2)obj)[grid].
        /// </summary>
        extern bool IGridLabel2.this[[In, MarshalAs(UnmanagedType.Interface)] IMapGrid grid]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// EditObject marshals as IUnknown, so any COM object can be assigned, and the getter
        /// returns a plain object that callers must cast.
        /// </summary>
        extern object IGridLabel2.EditObject
        {
		    [return: MarshalAs(UnmanagedType.IUnknown)]
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In, MarshalAs(UnmanagedType.IUnknown)]
		    set;
        }

        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IGridLabel2.Font
        {
		    [return: MarshalAs(UnmanagedType.Interface)]
		    [return: ComAliasName("stdole.IFontDisp")]
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
		    set;
        }

        extern ESRI.ArcGIS.Display.IColor IGridLabel2.Color
        {
		    [return: MarshalAs(UnmanagedType.Interface)]
		    [MethodImpl(MethodImplOptions.InternalCall)]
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
        /// These explicit copies of QueryTextExtent, Draw and Preview receive calls made through
        /// IGridLabel2, and class-typed calls use the public versions above; both forward to native
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Preview([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

		#endregion

		#region IGridLabelExport Methods

		/// <summary>
		/// CreateElement takes the same inputs as Draw but returns an IElement, which arrives
		/// wrapped as a COM interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Carto.IElement CreateElement([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location
			, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		#endregion

		#region ESRI.ArcGIS.esriSystem.IPersist Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        #endregion

        #region ESRI.ArcGIS.esriSystem.IPersistStream Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax( out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        #endregion

        #endregion
    }
}

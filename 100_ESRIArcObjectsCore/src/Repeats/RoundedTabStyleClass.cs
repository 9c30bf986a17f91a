/*
 * Exposes a COM grid-label style object to managed code: creating the class creates the COM
 * object, and the runtime forwards every member call to it. The members fall into three groups:
 * drawing and measuring labels, label settings reached through IGridLabel2, and IPersistStream
 * storage to and from a COM stream. Nothing is stored on the managed side, so all state lives in
 * the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
	/// object only through the interfaces listed on the declaration.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AC81ECF7-9EE4-11D2-AADF-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RoundedTabStyleClass : RoundedTabStyle, IIndexGridTabStyle, IGridLabel, 
	IGridLabel2, IGridLabelExport, IPersistStream
	{
		/// <summary>
		/// Here labelValue goes as a BSTR string, while Draw and QueryTextExtent take the label
		/// value as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareDraw([In] [MarshalAs(UnmanagedType.BStr)] string labelValue, [In] double tabWidthPage, [In] esriGridAxisEnum axis);

		/// <summary>
		/// Both accessors are keyed by axis, so each esriGridAxisEnum value can carry its own
		/// alignment setting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_LabelAlignment([In] esriGridAxisEnum axis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);

		/// <summary>
		/// This returns nothing: Extent is an envelope the caller creates and passes in, so results
		/// can only come back through changes to that object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTextExtent([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		/// <summary>
		/// hDC travels as a 32-bit int aliased to OLE_HANDLE, and rectangle is passed by reference
		/// but marked [In], so changes to it are not copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Preview([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

		/// <summary>
		/// The explicit IGridLabel2 members below can be called only through an IGridLabel2
		/// reference, and several of them repeat public methods of the class.
		/// </summary>
		extern string IGridLabel2.DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IGridLabel2.this[[In] [MarshalAs(UnmanagedType.Interface)] IMapGrid grid]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Because it is marshaled as IUnknown, any COM object can be stored here or returned.
		/// </summary>
		extern object IGridLabel2.EditObject
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		[ComAliasName("stdole.IFontDisp")]
		extern stdole.IFontDisp IGridLabel2.Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}

		extern IColor IGridLabel2.Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGridLabel2.QueryTextExtent([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGridLabel2.Draw([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGridLabel2.Preview([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IElement CreateElement([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		/// <summary>
		/// GetClassID through GetSizeMax implement IPersistStream, and Load and Save both work on a
		/// COM IStream that the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int because a COM BOOL is a 32-bit value, where nonzero means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}

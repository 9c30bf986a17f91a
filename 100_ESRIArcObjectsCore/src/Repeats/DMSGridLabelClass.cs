/*
 * Declares a COM-created grid label whose members are all extern stubs, forwarded by the runtime
 * to the COM object for the GUID. It carries the same measuring, drawing, preview,
 * element-building and stream-persistence members as the corner grid label. It adds IDMSGridLabel2
 * properties that choose the label type and lat/lon format, control whether zero minutes and
 * seconds appear, and give minutes and seconds their own font and colour. The IGridLabel2 and
 * IDMSGridLabel2 members are explicit, so they are reached only through those interface
 * references.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

	/// <summary>The DMSGridLabelClass coclass (uuid('CE41C506-9DF9-11D2-AADE-000000000000')).</summary>
	[ComImport()]
	[Guid("CE41C506-9DF9-11D2-AADE-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DMSGridLabelClass : DMSGridLabel, IGridLabel, IDMSGridLabel, IGridLabel2, IDMSGridLabel2, IGridLabelExport, IPersistStream {
		
		/// <summary>
		/// LabelAlignment is indexed by axis, so C# cannot declare it as a normal property, and its
		/// accessors appear as SpecialName methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_LabelAlignment([In()] esriGridAxisEnum axis);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_LabelAlignment([In()] esriGridAxisEnum axis, [In()] bool Horizontal);
		
		/// <summary>
		/// The call returns void and Extent is neither out nor ref, so its only output is written
		/// into the envelope the caller passes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryTextExtent([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
		
		/// <summary>
		/// Draws on Display using the same four inputs that QueryTextExtent measures with.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Draw([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		
		/// <summary>
		/// hDC is a device context passed as a 32-bit OLE_HANDLE, and the rectangle is read through
		/// a pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Preview([In(), ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In()] ref tagRECT rectangle);
		
		/// <summary>
		/// From here through IGridLabel2.Preview, the members are explicit and bind independently
		/// of the public ones; DisplayName returns a BSTR.
		/// </summary>
		extern string IGridLabel2.DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// A read-only indexer for a COM property keyed by an IMapGrid, returning a bool for that
		/// grid.
		/// </summary>
		extern bool IGridLabel2.this[[In(), MarshalAs(UnmanagedType.Interface)] IMapGrid grid]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		/// <summary>
		/// EditObject is an untyped IUnknown, so the result must be cast to whatever interface is
		/// needed.
		/// </summary>
		extern object IGridLabel2.EditObject
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
		
		/// <summary>
		/// Font is the stdole font dispatch interface, both for reading and for setting.
		/// </summary>
		[ComAliasName("stdole.IFontDisp")]
		extern stdole.IFontDisp IGridLabel2.Font
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
			set;
		}
		
		extern IColor IGridLabel2.Color
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		extern double IGridLabel2.LabelOffset
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// An explicit twin of the public QueryTextExtent with identical parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IGridLabel2.QueryTextExtent([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IGridLabel2.Draw([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IGridLabel2.Preview([In(), ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In()] ref tagRECT rectangle);
		
		/// <summary>
		/// The IDMSGridLabel2 properties start here and are all explicit, so they are reached
		/// through an IDMSGridLabel2 reference; LabelType takes an esriDMSGridLabelType value.
		/// </summary>
		extern esriDMSGridLabelType IDMSGridLabel2.LabelType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// LatLonFormat crosses as an ILatLonFormat interface pointer in both directions.
		/// </summary>
		extern ILatLonFormat IDMSGridLabel2.LatLonFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// ShowZeroMinutes and ShowZeroSeconds are plain bools that need no marshaling attributes.
		/// </summary>
		extern bool IDMSGridLabel2.ShowZeroMinutes
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		extern bool IDMSGridLabel2.ShowZeroSeconds
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// MinutesFont and MinutesColor are separate properties from IGridLabel2's Font and Color,
		/// each with its own getter and setter; SecondsFont and SecondsColor follow the same
		/// pattern.
		/// </summary>
		[ComAliasName("stdole.IFontDisp")]
		extern stdole.IFontDisp IDMSGridLabel2.MinutesFont
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
			set;
		}
		
		extern IColor IDMSGridLabel2.MinutesColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[ComAliasName("stdole.IFontDisp")]
		extern stdole.IFontDisp IDMSGridLabel2.SecondsFont
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
			set;
		}
		
		extern IColor IDMSGridLabel2.SecondsColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Returns an IElement built from the same label value, location, axis and display that the
		/// drawing calls take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IElement CreateElement([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		
		/// <summary>
		/// IPersistStream begins here; GetClassID reports the class ID a loader uses to pick the
		/// class before it calls Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();
		
		/// <summary>
		/// Reads state from pstm at its current position, matching what Save wrote there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm);
		
		/// <summary>
		/// fClearDirty is a COM BOOL; a nonzero value asks the object to clear its dirty flag once
		/// the state is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
		
		/// <summary>
		/// pcbSize receives the upper bound on the bytes Save writes, as a ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}

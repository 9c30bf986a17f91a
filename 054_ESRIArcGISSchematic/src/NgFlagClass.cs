namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Exposes one flag object from the schematic COM library, with calls to move or delete it,
	/// read and change keyed effects, measure its bounds in a view, and select or unselect it.
	/// Every call is forwarded by the runtime to the COM object, so its state lives there. Unlike
	/// the collection classes here, it lacks the FCanCreate flag and the ISupportErrorInfo
	/// interface.
	/// </summary>
	[ComImport, Guid("9B334D23-D75F-11D4-8262-00500487CC1A"), ClassInterface(ClassInterfaceType.None)]
	public class NgFlagClass : NgFlag, INgFlag
	{
		/// <summary>
		/// If moveMode is omitted, the C# compiler supplies esriNgAbsoluteMove at the call site.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move([In] double X, [In] double Y, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);

		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete();

		
		/// <summary>
		/// Effect values travel as COM VARIANTs, so GetEffect returns a boxed object whose type
		/// depends on the effect asked for. SetEffect accepts any value that interop can turn into
		/// a VARIANT.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEffect([In] esriNgFlagEffect effect);


		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetEffect([In] esriNgFlagEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);

		
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveEffect([In] esriNgFlagEffect effect);

		
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsEffectSet([In] esriNgFlagEffect effect);

		
		/// <summary>
		/// Both corners come back as INgPoint out parameters measured for the given view.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetBoundingBox([In, MarshalAs(UnmanagedType.Interface)] INgView View, [Out, MarshalAs(UnmanagedType.Interface)] out INgPoint upperLeftCorner, [Out, MarshalAs(UnmanagedType.Interface)] out INgPoint lowerRightCorner);


		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsSelected();


		/// <summary>
		/// Redraw defaults to true for both Select and Unselect when the argument is omitted.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Select([In] bool Redraw = true);


		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Unselect([In] bool Redraw = true);

		
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsMoved();
	}
}

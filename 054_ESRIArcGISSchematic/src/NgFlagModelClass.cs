namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Wraps a COM flag model that stores values keyed by esriNgFlagModelEffect, which can be read,
	/// set, removed and checked with IsEffectSet, and that can delete itself. Every extern call
	/// goes to the COM object.
	/// </summary>
	[ComImport, Guid("9B334D1F-D75F-11D4-8262-00500487CC1A"), ClassInterface(ClassInterfaceType.None)]
	public class NgFlagModelClass : NgFlagModel, INgFlagModel
	{
		/// <summary>
		/// The value is marshalled as a VARIANT and returned as a boxed object, so callers must
		/// cast it to the type that effect holds.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEffect([In] esriNgFlagModelEffect effect);

		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetEffect([In] esriNgFlagModelEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);

		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveEffect([In] esriNgFlagModelEffect effect);

		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsEffectSet([In] esriNgFlagModelEffect effect);

		
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete();
	}
}

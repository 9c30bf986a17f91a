/*
 * Wraps a COM coclass, chosen by the Guid below, so .NET code can call its number-conversion,
 * cloning and stream-persistence interfaces. Each member is an extern InternalCall stub. The
 * runtime forwards the call to the COM object and converts the arguments: strings as BSTRs and
 * interface arguments as COM interface pointers. No logic runs in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport with this Guid makes new CurrencyFormatClass() create the COM object by its CLSID.
	/// ClassInterfaceType.None means no automatic class interface is exposed to COM clients.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7E4F471A-8E54-11D2-AAD8-000000000000")]
	[TypeLibType(2)]
	public class CurrencyFormatClass : CurrencyFormat, INumberFormat, INumberFormatOperations, IClone, IPersist, IPersistStream
	{
		/// <summary>
		/// The double crosses as a plain value, and the BSTR that comes back is turned into a
		/// managed string by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ValueToString([In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double StringToValue([In][MarshalAs(UnmanagedType.BStr)] string str);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double Increment([In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// The explicit implementation gives IPersistStream its own GetClassID slot, while the
		/// public GetClassID above serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}

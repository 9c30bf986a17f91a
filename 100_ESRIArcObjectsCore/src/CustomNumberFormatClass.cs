/*
 * Wraps a COM coclass, chosen by the Guid below, behind number-conversion, custom-format, clone
 * and stream-persistence interfaces. Every member is an extern InternalCall stub that the runtime
 * forwards to the COM object. Strings are marshaled as BSTRs and objects as COM interface
 * pointers, so all behaviour lives on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport and the Guid let new CustomNumberFormatClass() create the COM object by CLSID.
	/// TypeLibType(2) is the FCanCreate flag.
	/// </summary>
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7E4F4722-8E54-11D2-AAD8-000000000000")]
	public class CustomNumberFormatClass : CustomNumberFormat, INumberFormat, ICustomNumberFormat, INumberFormatOperations, IClone, IPersist, IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ValueToString([In] double Value);
		/// <summary>
		/// The input text goes to COM as a BSTR, and the double result is returned directly.
		/// </summary>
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
		/// IPersistStream gets an explicit GetClassID so that it binds separately from the public
		/// one, which serves IPersist.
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

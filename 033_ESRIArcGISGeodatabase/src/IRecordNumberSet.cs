/*
 * COM interop declaration of a native set of integer record numbers. Callers add one number, a
 * range or everything, and can delete or clear them. Two sets combine through And, Or, XOr and
 * Difference, and Negate works on one set. Each of these returns an IRecordNumberSet, and IDs
 * exposes the contents as an IEnumIDs enumeration.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("33572F5A-46C7-11D4-A124-00C04F6BDF0E")]
	[ComImport]
	public interface IRecordNumberSet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBounds([In] int startRecordNumber, [In] int maxRecordNumber);

		/// <summary>
		/// recordNumber is an int passed by value, so the missing [In] attribute changes nothing
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add(int recordNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete(int recordNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRange([In] int minRecord, [In] int maxRecord);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearAll();

		/// <summary>
		/// The other set goes across as a COM interface pointer, and the result comes back as an
		/// interface that the runtime wraps in a managed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRecordNumberSet And([In] [MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRecordNumberSet Or([In] [MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRecordNumberSet XOr([In] [MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRecordNumberSet Difference([In] [MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRecordNumberSet Negate();

		/// <summary>
		/// This is a read-only property, so the getter is its only accessor and is dispatched
		/// through the vtable like the methods.
		/// </summary>
		[DispId(1610678285)]
		IEnumIDs IDs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}

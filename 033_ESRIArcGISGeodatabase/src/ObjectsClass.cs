/*
 * Declares a COM-bound collection class whose extern members pass each call to the COM object
 * created from the Guid CLSID. Items are addressed by int index and held as raw IUnknown pointers.
 * Insert and Set pair each item with a UID class id, and Count takes a UID filter argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport()]
	[Guid("6674054C-4FFC-11D1-9AA8-080009EC734B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ObjectsClass : Objects, IObjects
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int Count([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID classFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Insert([In] int Index, [MarshalAs(UnmanagedType.IUnknown), In] object Object, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID CLSID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Remove([In] int Index, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object Get([In] int Index);
		/// <summary>
		/// Set returns an object as well as taking one, both typed as raw IUnknown, so callers cast
		/// the result to the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object Set([In] int Index, [MarshalAs(UnmanagedType.IUnknown), In] object Object, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID CLSID);
	}
}

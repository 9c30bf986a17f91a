/*
 * Wraps a COM cursor coclass behind ICursor. Callers pull IRow objects with NextRow and can
 * update, delete, insert or flush through the same object. Every call is forwarded to COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AF10D719-A61B-11D4-A64C-0008C711C8C1")]
	public class CursorClass : Cursor, ICursor
	{
		/// <summary>
		/// The field name crosses as a BSTR, and the int result comes straight back from the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow NextRow();
		/// <summary>
		/// The row is passed as a COM interface pointer to the object that implements IRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateRow([In][MarshalAs(UnmanagedType.Interface)] IRow Row);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteRow();
		/// <summary>
		/// The return value is marshaled from a VARIANT, so its managed type depends on what the
		/// COM object places in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object InsertRow([In][MarshalAs(UnmanagedType.Interface)] IRowBuffer Buffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Flush();
	}
}

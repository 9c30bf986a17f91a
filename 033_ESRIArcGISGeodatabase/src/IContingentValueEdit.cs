/*
 * Declares an editable form of IContingentValue over the fields of an IFieldGroup given to
 * Initialize. Per-field index calls then set a coded value, a range, null, or any domain value,
 * and RenameFieldGroup takes a new group name.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("1EA6DEB1-CFA8-495F-BDEF-CFB9B75C5130")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IContingentValueEdit : IContingentValue
	{
		/// <summary>
		/// The inherited members are redeclared with new, and listed first, so that this
		/// interface's vtable begins with the same slots as IContingentValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object get_CodedValue([In] int FieldIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetRange([In] int FieldIndex, out double MinValue, out double MaxValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IFieldGroup FieldGroup);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AllowAnyDomainValue([In] int FieldIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RequireNull([In] int FieldIndex);
		
		/// <summary>
		/// The value is passed as a VARIANT, matching what get_CodedValue returns for the same
		/// index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_CodedValue([In] int FieldIndex, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		
		/// <summary>
		/// Counterpart of GetRange, with the bounds passed in rather than returned through out
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutRange([In] int FieldIndex, [In] double MinValue, [In] double MaxValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RenameFieldGroup([In][MarshalAs(UnmanagedType.BStr)] string fieldGroupName);
	}
}

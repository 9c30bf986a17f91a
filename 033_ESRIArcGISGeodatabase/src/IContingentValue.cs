/*
 * Declares a read-only COM view of values addressed by field index: a single coded value, or a
 * numeric range.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("BC003034-4F15-4EDE-99A8-16E57A5653C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IContingentValue
	{
		/// <summary>
		/// The result is marshalled as a VARIANT, so its runtime type depends on the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_CodedValue([In] int FieldIndex);
		
		/// <summary>
		/// Both range bounds come back through out parameters rather than as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRange([In] int FieldIndex, out double MinValue, out double MaxValue);
	}
}

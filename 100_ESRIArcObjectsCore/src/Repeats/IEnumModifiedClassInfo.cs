namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to information on modified feature classes and/or tables sequentially.
	/// </summary>
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("B3924A28-0D3A-47C6-9D63-71544F1634DA")]
	[ComImport]
	public interface IEnumModifiedClassInfo
	{
		/// <summary>
		/// Reset is declared before Next here; the declaration order fixes each method's vtable
		/// slot, so it must not be changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// Returns the next modified-class entry, or null when none remain.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IModifiedClassInfo Next();
	}
}

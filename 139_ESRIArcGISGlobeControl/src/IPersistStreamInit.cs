// Written from its callers: part 097's declaration of the same name, in this library's namespace.
namespace ESRI.ArcGIS.TOCControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Declares the OLE stream-persistence interface with IUnknown binding, so its members fill
	/// vtable slots in the order written. The methods take stream and size types declared alongside
	/// it in this namespace.
	/// </summary>
	[ComImport]
	[InterfaceType(((short)1))]
	[Guid("7fd52380-4e07-101b-ae2d-08002b2ec713")]
	public interface IPersistStreamInit : ESRI.ArcGIS.esriSystem.IPersist
	{
		/// <summary>
		/// Redeclared with new because COM interop does not lay out base-interface methods, so this
		/// slot must be listed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pStm);

		/// <summary>
		/// fClearDirty travels as a 32-bit integer flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] int fClearDirty);

		/// <summary>
		/// Writes the size into the 64-bit _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSizeMax(out _ULARGE_INTEGER pCbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitNew();
	}
}

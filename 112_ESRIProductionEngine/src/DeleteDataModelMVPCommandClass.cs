/*
 * Wraps a native COM command as a creatable class. Its three members are extern stubs that the
 * runtime forwards through IDeleteDataModelMVPCommand, and all state stays in the native object.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;

	[Guid("9D368363-1A2E-433E-BA3A-320DA1BCE01A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DeleteDataModelMVPCommandClass : DeleteDataModelMVPCommand, IDeleteDataModelMVPCommand
	{
		/// <summary>
		/// Messages and cancellation are passed as IGPMessages and ITrackCancel interface pointers.
		/// A native failure is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rollback();
		/// <summary>
		/// The product library and the UID are passed one way as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [In, MarshalAs(UnmanagedType.Interface)] UID ipModelID);
	}
}

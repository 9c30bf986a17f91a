/*
 * Binds a native COM interface by vtable position, so member order matters. CanCreate returns a
 * bool for a document and target name pair, and Create takes the same pair and returns nothing.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("9168ABFE-5DBE-11D4-A689-0008C7DF88DB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMxDocumentDropTarget
	{
		bool CanCreate([In, MarshalAs(UnmanagedType.Interface)] IMxDocument Document, [In, MarshalAs(UnmanagedType.Interface)] IName TargetName);

		void Create([In, MarshalAs(UnmanagedType.Interface)] IMxDocument Document, [In, MarshalAs(UnmanagedType.Interface)] IName TargetName);
	}
}

/*
 * Adds one IDataset to a native container; unlike the other interfaces here it has no TypeLibType
 * attribute, so it carries no FOleAutomation flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("BD770969-EFB7-11D3-9FA2-00C04F6BDF0C")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDatasetContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset pDatasetToAdd);
	}
}

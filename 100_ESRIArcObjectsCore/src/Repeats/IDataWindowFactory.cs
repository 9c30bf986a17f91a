/*
 * Creates IDataWindow objects over COM: CanCreate and Create each take an app object marshaled as
 * IDispatch, so the object passed must support late-bound dispatch. Nothing here forces CanCreate
 * to be called before Create.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("04DBD417-AEE2-11D1-8750-0000F8751720")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataWindowFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanCreate([In][MarshalAs(UnmanagedType.IDispatch)] object app);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDataWindow Create([In][MarshalAs(UnmanagedType.IDispatch)] object app);
	}
}

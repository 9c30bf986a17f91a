/*
 * Native interface, bound by vtable, whose Open returns a COM object as IUnknown and whose
 * NameString gets or sets a string form. INameFactory.Create returns this type from a string.
 */
namespace ESRI.ArcGIS.esriSystem
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("4BA33331-D55F-11D1-8882-0000F877762D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IName
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Open();
        string NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}

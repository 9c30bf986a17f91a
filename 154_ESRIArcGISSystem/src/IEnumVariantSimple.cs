/*
 * Declares a COM enumerator whose Next returns each item as a VARIANT, which MarshalAs Struct
 * turns into a managed object; Reset restarts it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
	[ComImport, Guid("0F0A3D86-8690-4D41-9DF7-EFEFE99C4EC5"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumVariantSimple
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}

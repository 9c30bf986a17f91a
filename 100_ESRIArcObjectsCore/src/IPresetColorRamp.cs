/*
 * Declares a COM vtable interface extending IColorRamp that holds colors by integer index and
 * builds a ramp through CreateRamp, which reports success in its out flag rather than a return
 * value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("BEB87097-C0B4-11D0-8379-080009B996CC"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPresetColorRamp : IColorRamp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateRamp(out bool ok);
		/// <summary>
		/// The SpecialName pair stands in for an indexed property that C# cannot declare by name,
		/// so C# callers call set_PresetColor and get_PresetColor directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		void set_PresetColor([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IColor Color);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		IColor get_PresetColor([In] int Index);
	}
}

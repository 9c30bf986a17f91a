/*
 * COM binding for a color ramp made of sub-ramps that are appended, replaced, read or removed,
 * each by Index except AddRamp.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[TypeLibType(256)]
	[Guid("BEB87098-C0B4-11D0-8379-080009B996CC")]
	[InterfaceType(1)]
	public interface IMultiPartColorRamp : IColorRamp
	{
		/// <summary>
		/// Redeclared with new for this interface's vtable; ok comes back through an out parameter.
		/// </summary>
		new void CreateRamp(out bool ok);

		/// <summary>
		/// set_Ramp and get_Ramp form an indexed property written as two methods, since C# cannot
		/// declare named indexed properties.
		/// </summary>
		void set_Ramp([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IColorRamp ColorRamp);

		[return: MarshalAs(UnmanagedType.Interface)]
		IColorRamp get_Ramp([In] int Index);

		void AddRamp([In] [MarshalAs(UnmanagedType.Interface)] IColorRamp ColorRamp);

		void RemoveRamp([In] int Index);
	}
}

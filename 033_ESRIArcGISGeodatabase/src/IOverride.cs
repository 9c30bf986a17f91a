/*
 * Declares a COM vtable interface that removes overrides from graphic attributes, either one at a
 * time by attributes object and index or all together.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.Display;

	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("60F814EF-730E-42A2-B043-BF28097A16D6")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOverride
	{
		void RemoveOverride([In][MarshalAs(UnmanagedType.Interface)] IGraphicAttributes attrs, [In] int idx);

		/// <summary>
		/// The answer crosses COM as a plain int, not as a marshaled bool.
		/// </summary>
		int IsOverridenWithField([In][MarshalAs(UnmanagedType.Interface)] IGraphicAttributes attrs, [In] int idx);

		void RemoveOverrides();
	}
}

/*
 * Declares a COM-imported color ramp interface with a settable size, a ramp build step and a
 * read-only enumeration of the colors.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("BEB87091-C0B4-11D0-8379-080009B996CC")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IColorRamp
	{
		/// <summary>
		/// CreateRamp reports success through the out flag rather than through a return value.
		/// </summary>
		void CreateRamp(out bool ok);
	        int Size { get; [param: In] set; }
            IEnumColors Colors { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}

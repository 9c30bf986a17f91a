/*
 * Declares a COM interface with a read and write MAware flag and a DropMs call, both handled by
 * the native object behind the GUID.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;


namespace ESRI.ArcGIS.Geometry
{
	[Guid("52C59396-D744-11D2-9F34-00C04F6BDF06")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IMAware
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DropMs();
	    bool MAware { get; set; }
	}
}

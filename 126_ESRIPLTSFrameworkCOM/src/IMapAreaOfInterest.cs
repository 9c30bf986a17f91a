/*
 * Declares a single-method COM interface whose Initialize hands the native object an ArcGIS IMap;
 * it has no other members.
 */
namespace ESRI.PLTS.Framework.COM
{
	using ESRI.ArcGIS.Carto;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[Guid("ACA96F4E-9522-4202-B518-89D4B237E614")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMapAreaOfInterest
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] IMap ipMap);
	}
}

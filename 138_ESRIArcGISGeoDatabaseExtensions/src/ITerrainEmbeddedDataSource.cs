/*
 * Declares a COM interface that sets and gets a list of reserved field names. The list is passed
 * in both directions as an IStringArray interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[ComImport()]
	[Guid("36A1B4A5-D296-433D-AC4F-4DA50D020812")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainEmbeddedDataSource
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetReservedFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pFields);

		/// <summary>
		/// The returned pointer comes back wrapped in a runtime callable wrapper, not copied into
		/// managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IStringArray GetReservedFields();
	}
}

/*
 * Declares a COM interface with one lookup that maps an integer layer ID to an INetworkSource.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("7CA3483D-1E24-48F3-8B01-B5174B75D3F1")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDEBaseNetwork
	{
		/// <summary>
		/// Exposed as a get_ method with an argument, not as a C# property, so callers invoke it
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkSource get_SourceByLayerID([In] int LayerID);
	}
}

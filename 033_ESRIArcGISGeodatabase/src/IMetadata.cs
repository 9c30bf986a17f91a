/*
 * Lets callers read or replace metadata as a property set, and request synchronization with an
 * action and an integer interval.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("5DE04A82-24E4-11D3-A641-0008C7D3AE50")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMetadata
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        /// <summary>
        /// Get and set are separate native slots, and each passes the property set as a COM
        /// interface pointer.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}

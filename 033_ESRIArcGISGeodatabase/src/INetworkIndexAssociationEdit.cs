/*
 * Records containment and attachment links between two elements. Each link is tagged with a source
 * ID and a source GUID, and each add returns a long.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("61fa7559-392f-4a35-8238-2f1e00bf790b")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkIndexAssociationEdit
	{
		/// <summary>
		/// Links containerEID to contentEID, each with its own element type; the returned long is
		/// the call's only result.
		/// </summary>
		long AddContainment([In] int SourceID, [In] Guid SourceOID, [In] long containerEID, [In] esriElementType containerType, [In] long contentEID, [In] esriElementType ContentType);
		long AddAttachment([In] int SourceID, [In] Guid SourceOID, [In] long structureEID, [In] esriElementType structureType, [In] long deviceEID, [In] esriElementType deviceType);
	}
}

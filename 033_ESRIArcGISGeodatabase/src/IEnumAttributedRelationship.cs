/*
 * Declares a COM enumerator interface over relationships, with Next returning an IRelationship.
 * Declaration order fixes the vtable slots of Next and Reset.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("D245D158-E17E-4412-B894-934DEA6193B6")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumAttributedRelationship
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IRelationship Next();

		void Reset();
	}
}

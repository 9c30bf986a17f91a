/*
 * Declares a COM enumerator interface over configuration parameters, with Next returning an
 * IConfigurationParameter. Because vtable slots follow declaration order, Next must stay ahead of
 * Reset.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	
	[Guid("75B1CCA3-EE77-4A5F-8FCD-1775D6F9497B")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumConfigurationParameter
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IConfigurationParameter Next();

		void Reset();
	}
}

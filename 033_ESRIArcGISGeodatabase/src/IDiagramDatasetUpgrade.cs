/*
 * Declares a COM interface with three parameterless calls that upgrade a diagram dataset's schema
 * generation from one to two and from two to three, and resynchronize a layer definition.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("5DB7F978-319F-4AFB-98BB-7210821A6C7B"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDiagramDatasetUpgrade
	{
		void UpgradeSchemaGeneration1to2();

		void UpgradeSchemaGeneration2to3();

		void SyncCIMDiagramLayerDefWithNetworkVersion();
	}
}

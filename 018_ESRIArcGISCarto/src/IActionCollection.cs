/*
 * Declares a COM interface, matched to the native one by its GUID, through which managed code
 * manages a native collection of IAction objects and asks whether they depend on a given feature
 * class or layer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ESRI.ArcGIS.Carto
{

	#region Interfaces

	[ComImport, Guid("CC018A6D-24FB-11D4-B34C-00104BA2ABCC")]
	[TypeLibType(256)]
	[System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IActionCollection
	{
		void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction, [In] int nIndex);
		void Remove([In] int nIndex);
		void Move([In] int nSourceIndex, [In] int nDestinationIndex);
		void RemoveAll();
		int Find([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction);
		bool DependsUponFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass);
		bool DisableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		bool ReenableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		void CheckLayers([In] bool bRebuildGeometry);
	}
	#endregion
}

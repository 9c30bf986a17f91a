/*
 * Exposes a native COM class to managed code. Creating it with new, through either the interface
 * or the class, starts the COM object, and the runtime forwards SetActiveView, GetActiveView and
 * Clear to that object with no managed body. The interface and the class carry the same Guid.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
	///<summary>
	///A class that can be instantiate to create a new MosaicDatasetViewManager object</summary>
	[System.Runtime.InteropServices.CoClassAttribute(typeof(MosaicDatasetViewManagerClass))]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("F0EEEEE5-26C5-4F4F-93F5-4E6D53E2FDF9")]
	public interface MosaicDatasetViewManager : IMosaicDatasetViewManager
	{
	}

	/// <summary>
	/// FCanCreate with ComImport lets new activate the COM object from this Guid, and
	/// ClassInterfaceType.None adds no generated class interface.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("F0EEEEE5-26C5-4F4F-93F5-4E6D53E2FDF9")]		
	public class MosaicDatasetViewManagerClass : MosaicDatasetViewManager, IMosaicDatasetViewManager
	{
	
		/// <summary>
		/// The dataset crosses as a COM interface pointer and the view name as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void SetActiveView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.DataSourcesRaster.IMosaicDataset pMosaicDataset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]string sViewName);
		/// <summary>
		/// The view name comes back as a BSTR and is turned into a managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetActiveView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.DataSourcesRaster.IMosaicDataset pMosaicDataset);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Clear();
	}
}

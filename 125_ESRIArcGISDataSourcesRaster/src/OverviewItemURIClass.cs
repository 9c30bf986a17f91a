/*
 * Wraps a creatable COM overview item URI whose members all forward to the COM object and hold no
 * managed state. It implements both IItemURI and IOverviewItemURI, so one instance can go to the
 * builders' IsStale and Build and also to OverviewBuilderClass.GenerateImage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("550753DE-479A-46BA-A1C7-6EB86070D89C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class OverviewItemURIClass : OverviewItemURI, IItemURI, IOverviewItemURI, ICellSizeLevel, IItemPaths
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteDataset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRasterDataset UpdateDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In][MarshalAs(UnmanagedType.BStr)] string imageFormatName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterStorageDef pRasterStorageDef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePaths([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
	}
}

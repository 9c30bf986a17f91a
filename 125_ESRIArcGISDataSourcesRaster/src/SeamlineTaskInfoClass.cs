/*
 * Wraps a creatable COM object, located by its Guid, that holds the inputs for a seamline task:
 * item and mosaic geometries, cell size, item IDs, a mosaic function, rasters, start and end
 * points and a request size. Every property is extern, so the COM object supplies all storage and
 * behavior, and the class adds no logic of its own. The properties are explicit interface
 * implementations, so callers reach them only through an interface reference, for example by
 * casting to ISeamlineTaskInfo3 before setting ItemRaster.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides information on how to create seamlines between two mosaic item.
	/// </summary>
	[Guid("DE221C73-5C88-4A0D-B78E-13E3520E2061")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class SeamlineTaskInfoClass : SeamlineTaskInfo, ISeamlineTaskInfo, ISeamlineTaskInfo2, ISeamlineTaskInfo3, ISeamlineTaskInfo4
	{
		/// <summary>
		/// The same property names and types appear under ISeamlineTaskInfo2, ISeamlineTaskInfo3
		/// and ISeamlineTaskInfo4, each declared separately, so the interface a caller casts to
		/// decides which declaration is used.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ISeamlineTaskInfo2.ItemGeometry{get;set;}
		extern int ISeamlineTaskInfo2.ItemID{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo2.CellSize{get;set;}
		extern ESRI.ArcGIS.Geometry.IGeometry ISeamlineTaskInfo2.MosaicGeometry{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IFIDSet ISeamlineTaskInfo2.MosaicItemIDs{get;set;}
		extern IMosaicFunction ISeamlineTaskInfo2.MosaicFunction{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IRaster ISeamlineTaskInfo2.DifferenceRaster{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo2.StartPoint{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo2.EndPoint{get;set;}
		extern int ISeamlineTaskInfo2.RequestSize{get;set;}
		extern ESRI.ArcGIS.Geometry.IGeometry ISeamlineTaskInfo3.ItemGeometry{get;set;}
		extern int ISeamlineTaskInfo3.ItemID{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo3.CellSize{get;set;}
		extern ESRI.ArcGIS.Geometry.IGeometry ISeamlineTaskInfo3.MosaicGeometry{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IFIDSet ISeamlineTaskInfo3.MosaicItemIDs{get;set;}
		extern IMosaicFunction ISeamlineTaskInfo3.MosaicFunction{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IRaster ISeamlineTaskInfo3.DifferenceRaster{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo3.StartPoint{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo3.EndPoint{get;set;}
		extern int ISeamlineTaskInfo3.RequestSize{get;set;}
		/// <summary>
		/// ItemRaster, MosaicRaster and RequestSizeType first appear with ISeamlineTaskInfo3, so a
		/// reference typed as ISeamlineTaskInfo2 cannot reach them.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IRaster ISeamlineTaskInfo3.ItemRaster{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IRaster ISeamlineTaskInfo3.MosaicRaster{get;set;}
		extern esriRequestSizeType ISeamlineTaskInfo3.RequestSizeType{get;set;}
		extern ESRI.ArcGIS.Geometry.IGeometry ISeamlineTaskInfo4.ItemGeometry{get;set;}
		extern int ISeamlineTaskInfo4.ItemID{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo4.CellSize{get;set;}
		extern ESRI.ArcGIS.Geometry.IGeometry ISeamlineTaskInfo4.MosaicGeometry{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IFIDSet ISeamlineTaskInfo4.MosaicItemIDs{get;set;}
		extern IMosaicFunction ISeamlineTaskInfo4.MosaicFunction{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IRaster ISeamlineTaskInfo4.DifferenceRaster{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo4.StartPoint{get;set;}
		extern ESRI.ArcGIS.Geometry.IPoint ISeamlineTaskInfo4.EndPoint{get;set;}
		extern int ISeamlineTaskInfo4.RequestSize{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IRaster ISeamlineTaskInfo4.ItemRaster{get;set;}
		extern ESRI.ArcGIS.Geodatabase.IRaster ISeamlineTaskInfo4.MosaicRaster{get;set;}
		extern esriRequestSizeType ISeamlineTaskInfo4.RequestSizeType{get;set;}
		/// <summary>
		/// BaseSeamline is the only property declared solely on ISeamlineTaskInfo4, so setting it
		/// requires that interface.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ISeamlineTaskInfo4.BaseSeamline{get;set;}
	}
}

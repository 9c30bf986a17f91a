using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Interface supporting additional export parameters
	/// </summary>
	[Guid("1ACBF4CD-E0E4-491B-A062-5CB436EC980E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IExportItemsParameters3 : IExportItemsParameters2
	{
		
		#region Methods
		#endregion
		
		#region Properties
		/// <summary>
		/// Export location folder
		/// </summary>
		new string OutputFolder{
			// This interface redeclares every inherited member with new, in the same order and
			// with the same DispIds, so its vtable starts with the base layout and new members
			// come after.
			[DispId(1610678272)]
			get;
			[DispId(1610678272)]
			set;
		}
		
		/// <summary>
		/// Export storage format
		/// </summary>
		new string Format{
			[DispId(1610678274)]
			get;
			[DispId(1610678274)]
			set;
		}
		
		/// <summary>
		/// Export data basename
		/// </summary>
		new string BaseName{
			[DispId(1610678276)]
			get;
			[DispId(1610678276)]
			set;
		}
		
		/// <summary>
		/// Export spatial reference
		/// </summary>
		new ESRI.ArcGIS.Geometry.ISpatialReference SpatialRef{
			[DispId(1610678278)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678278)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Export storage definition 
		/// </summary>
		new ESRI.ArcGIS.Geodatabase.IRasterStorageDef StorageDef{
			[DispId(1610678280)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678280)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Export resampling method
		/// </summary>
        new ESRI.ArcGIS.Geodatabase.rstResamplingTypes ResamplingType
        {
			[DispId(1610678282)]
            get;
			[DispId(1610678282)]
			[param: In()]
            set;
        }
		
		/// <summary>
		/// Export extent
		/// </summary>
		new ESRI.ArcGIS.Geometry.IEnvelope Extent{
			[DispId(1610678284)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678284)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Export clipping geometry
		/// </summary>
		new ESRI.ArcGIS.Geometry.IGeometry ClippingGeometry{
			[DispId(1610678286)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678286)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Export storage cellsize
		/// </summary>
		new ESRI.ArcGIS.Geometry.IPoint CellSize{
			[DispId(1610678288)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678288)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// NoData value
		/// </summary>
		new string NoData{
			[DispId(1610678290)]
			get;
			[DispId(1610678290)]
			set;
		}
		
		/// <summary>
		/// Compute statistics after export
		/// </summary>
		new bool ComputeStatistics{
			[DispId(1610678292)]
			get;
			[DispId(1610678292)]
			set;
		}
		
		/// <summary>
		/// Build pyramids after export
		/// </summary>
		new bool BuildPyramids{
			[DispId(1610678294)]
			get;
			[DispId(1610678294)]
			set;
		}
		
		/// <summary>
		/// Export snaping raster
		/// </summary>
		new ESRI.ArcGIS.Geodatabase.IRaster SnapRaster{
			[DispId(1610678296)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678296)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Maintain real-world dimensions of tiles if mosaicked
		/// </summary>
		bool MapSpace{
			// MapSpace is the only member added here; its DispId starts a new range, which keeps
			// it apart from the inherited ids.
			[DispId(1610743808)]
			get;
			[DispId(1610743808)]
			set;
		}
		#endregion
	}
}

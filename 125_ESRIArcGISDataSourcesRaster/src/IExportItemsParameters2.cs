using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Interface implemented by Export CacheItem parameters settings
	/// </summary>
	[Guid("B46CD35A-98F4-4C5C-A563-09B62B362302")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IExportItemsParameters2 : IExportItemsParameters
	{
		
		#region Methods
		#endregion
		
		#region Properties
		/// <summary>
		/// Export location folder
		/// </summary>
		new string OutputFolder{
			// Interface is IUnknown-based, so the DispIds are informational; calls bind by vtable
			// slot, and every member must stay in the base interface's order.
			[DispId(1610678272)]
			get;
			// Getter and setter share one DispId; the pair occupies consecutive vtable slots, so
			// ids step by two per property.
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
			// The getter returns a COM interface pointer that the runtime wraps; the setter passes
			// one in without taking back a changed reference.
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
			// An enum travels as its underlying integer, so it needs no MarshalAs.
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
			// NoData is passed as a string rather than a number.
			[DispId(1610678290)]
			get;
			[DispId(1610678290)]
			set;
		}
		
		/// <summary>
		/// Compute statistics after export
		/// </summary>
		new bool ComputeStatistics{
			// A bool property without MarshalAs uses the interop default for bool.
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
			// Reference-type setters carry In, so a pointer the callee swaps is not copied back.
			[DispId(1610678296)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678296)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		#endregion
	}
}

/*
 * Declares how managed code reaches ArcGIS geodatabase-extension COM objects: interfaces and
 * coclass wrappers whose members have no managed body, plus delegate types for version and
 * workspace event handlers. Every member is extern or abstract and marked InternalCall, so the
 * runtime routes each call through the COM object's interface using the Guid attributes,
 * marshaling arguments as the MarshalAs and ComAliasName attributes direct. The ComImport classes
 * are created through their class Guid, and callers then work with them through the interfaces
 * they list. The event delegates take ref parameters where shown, so a handler can write results
 * back to the raising side, such as whether conflicts were removed or an error string.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

		/// <summary>
		/// Interface ITxWorkspaceEditor
		/// </summary>
		[ComImport]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		[Guid("A1FF9810-87A9-11D7-B87A-00010265ADC5")]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		public interface ITxWorkspaceEditor 
		{
			/// <summary>
			/// Property ConnectionProperties
			/// </summary>
			[DispId(1610678272)]
			ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties
			{
			  // The returned property set crosses the interop boundary as a COM interface pointer,
			  // so the caller receives a runtime-callable wrapper around the same object the COM
			  // side holds, not a managed copy of its contents.
			  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			  [return: MarshalAs(UnmanagedType.Interface)]
			  get ;
			  // The value is marshaled in one direction only as an interface pointer, so the COM
			  // side works against the caller's property set object rather than receiving a
			  // snapshot of its values.
			  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			  [param: In()]
			  [param: MarshalAs(UnmanagedType.Interface)]
			  set ;
			}
			/// <summary>
			/// Method Invoke
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			void Invoke( [In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] Int32  hParentWnd) ;
		}
}
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

		/// <summary>
		/// Delegate IVersionEvents_OnConflictsDetectedEventHandler
		/// </summary>
		[Serializable]
		[System.Runtime.InteropServices.ComVisible(false)]
		public delegate void IVersionEvents_OnConflictsDetectedEventHandler(ref bool conflictsRemoved, ref bool errorOccurred, [MarshalAs(UnmanagedType.BStr)] ref string errorString);
		/// <summary>
		/// Delegate IVersionEvents_OnRefreshVersionEventHandler
		/// </summary>
		[Serializable]
		[System.Runtime.InteropServices.ComVisible(false)]
		public delegate void IVersionEvents_OnRefreshVersionEventHandler();
}
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

		/// <summary>
		/// Delegate IWorkspaceEvents_OnCreateDatasetEventHandler
		/// </summary>
		[Serializable]
		[System.Runtime.InteropServices.ComVisible(false)]
		public delegate void IWorkspaceEvents_OnCreateDatasetEventHandler([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
		/// <summary>
		/// Delegate IWorkspaceEvents_OnDeleteDatasetEventHandler
		/// </summary>
		[Serializable]
		[System.Runtime.InteropServices.ComVisible(false)]
		public delegate void IWorkspaceEvents_OnDeleteDatasetEventHandler([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
}
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

		/// <summary>
		/// Interface IXyzArray
		/// </summary>
		[ComImport]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[Guid("64CDBCD8-3EB2-4D14-9894-47B4DBB0254A")]
		[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
		public interface IXyzArray 
		{
			/// <summary>
			/// Method Add
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			void Add([In(), ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ pElement) ;
			/// <summary>
			/// Method RemoveAll
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			void RemoveAll() ;
		}
}
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

		/// <summary>
		/// Coclass LasBuildingExtractorClass.
		/// </summary>
		[ComImport]
		[Guid("56067A47-0201-4810-9B48-82DCB42EC1DD")]
		[ClassInterface(ClassInterfaceType.None)]
		public class LasBuildingExtractorClass : ESRI.ArcGIS.GeoDatabaseExtensions.LasBuildingExtractor, ESRI.ArcGIS.GeoDatabaseExtensions.ILasBuildingClassification
		{
			/// <summary>
			/// Method SetEmpty.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetEmpty() ;
			/// <summary>
			/// Method Classify.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Classify([In()] bool bReuseExistingBuilding, [In()] bool bCalculateStats) ;
			/// <summary>
			/// Method SetClassificationOption.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetClassificationOption([In()] ESRI.ArcGIS.GeoDatabaseExtensions.esriLasClassificationOption option) ;
			/// <summary>
			/// Method SetMinRoofArea.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetMinRoofArea([In()] System.Double areaInSquareMeters) ;
			/// <summary>
			/// Method SetMinBuildingHeight.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetMinBuildingHeight([In()] System.Double heightInMeters) ;
			/// <summary>
			/// Method SetMaxHeightAboveRoofAndClassCode.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetMaxHeightAboveRoofAndClassCode([In()] System.Double heightInMeters, [In()] Int32 code) ;
			/// <summary>
			/// Method SetBelowRoofOptionAndClassCode.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetBelowRoofOptionAndClassCode([In()] bool bClassify, [In()] Int32 code) ;
			/// <summary>
			/// Method SetSubFiles.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetSubFiles([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pLasFiles) ;
		}
}
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

		/// <summary>
		/// Coclass LasClassCodeStatisticsClass.
		/// </summary>
		[ComImport]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("421E5140-A9BE-4215-9357-C4A9852F8CAB")]
		public class LasClassCodeStatisticsClass : ESRI.ArcGIS.GeoDatabaseExtensions.LasClassCodeStatistics, ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics, ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics2
		{
			/// <summary>
			/// Method GetIntensityRange.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetIntensityRange(out System.Int32 pMin, out System.Int32 pMax) ;
			/// <summary>
			/// This is an explicit interface implementation, so ClassCode can be read only through
			/// an ILasClassCodeStatistics2 reference; a variable typed as
			/// LasClassCodeStatisticsClass does not expose it directly.
			/// </summary>
			extern System.Int32 ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics2.ClassCode
			{
				// InternalCall with extern means the runtime supplies the getter body, which
				// forwards to the matching slot of ILasClassCodeStatistics2 on the underlying COM
				// object.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			  get;
			}
			/// <summary>
			/// The point count is typed as Double rather than an integer, so a caller that needs a
			/// whole-number count must convert it explicitly.
			/// </summary>
			extern System.Double ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics2.PointCount
			{
				// As with the other accessors here, the getter has no managed body and its value
				// comes from the COM object each time it is read.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			  get;
			}
			/// <summary>
			/// The synthetic point count is exposed through ILasClassCodeStatistics2 only and, like
			/// PointCount, is a Double rather than an integer.
			/// </summary>
			extern System.Double ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics2.SyntheticPointCount
			{
				// The runtime supplies this getter, and any failure HRESULT from the COM side
				// surfaces to the caller as a managed exception.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			  get;
			}
			/// <summary>
			/// The key point count is reachable only through ILasClassCodeStatistics2 and is
			/// likewise returned as a Double.
			/// </summary>
			extern System.Double ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics2.KeyPointCount
			{
				// The getter forwards to the COM object through the same ILasClassCodeStatistics2
				// interface as the other counts in this class.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			  get;
			}
			/// <summary>
			/// Extent hands back an IEnvelope, so the caller gets a geometry object from the
			/// Geometry library rather than four plain coordinate values.
			/// </summary>
			extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics2.Extent
			{
				// The return value is marshaled as a COM interface pointer, so the caller holds a
				// wrapper around an object owned on the COM side.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[return: MarshalAs(UnmanagedType.Interface)]
			  get;
			}
			/// <summary>
			/// This explicit implementation serves calls made through ILasClassCodeStatistics2,
			/// while the public GetIntensityRange above is what callers reach through the class
			/// type. Both write pMin and pMax as out parameters, so any value the caller placed
			/// there before the call is not read.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics2.GetIntensityRange(out System.Int32 pMin, out System.Int32 pMax) ;
		}
}

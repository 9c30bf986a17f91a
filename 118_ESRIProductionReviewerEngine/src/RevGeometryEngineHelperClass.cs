/*
 * Wraps a COM helper that collects check configurations and runs them. AddCheckConfig stores a
 * config under a check GUID given as a BSTR string, and ClearCheckConfigs empties the collection,
 * so the COM object keeps that list between calls. IsCheckSupported tests one config against a
 * property set of environment values. Run and RunCompositeCheck both take geoprocessing messages
 * and a cancel tracker; Run also receives a result enumeration and returns nothing, while
 * RunCompositeCheck returns a selection set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("80AB002D-CEFE-4567-9A58-DFC8F04A9293")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class RevGeometryEngineHelperClass : RevGeometryEngineHelper, IRevGeometryEngineHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddCheckConfig([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.BStr)] string bstrCheckGUID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearCheckConfigs();
		/// <summary>
		/// Returns a bool marshaled from the COM result; the environment properties and the config
		/// both pass in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsCheckSupported([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipEnvironProps, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig);
		/// <summary>
		/// Run is void, so its output comes through the objects passed in, such as the messages and
		/// the result enumeration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Run([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResultEnum ipRevResults, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
		/// <summary>
		/// Unlike Run, this takes no result enumeration and hands back an ISelectionSet to the
		/// caller.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet RunCompositeCheck([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
	}
}

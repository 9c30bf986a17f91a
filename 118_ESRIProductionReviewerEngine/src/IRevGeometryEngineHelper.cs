// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// IUnknown COM interface whose five methods are dispatched by vtable slot in declaration
	/// order. Inserting or reordering members would break every later call.
	/// </summary>
	[ComImport]
	[Guid("7F884806-FA6A-4D28-A7FF-C67AD2E504E5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevGeometryEngineHelper
	{
		/// <summary>
		/// The check GUID is passed as a BSTR string, not as a System.Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddCheckConfig([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.BStr)] string bstrCheckGUID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void ClearCheckConfigs();

		/// <summary>
		/// Takes the environment property set alongside the configuration and returns a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] bool IsCheckSupported([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipEnvironProps, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfig);

		/// <summary>
		/// Returns nothing. It receives a result enumeration, a GP message object and an
		/// ITrackCancel, all as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Run([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResultEnum ipRevResults, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

		/// <summary>
		/// Unlike Run, this takes no result enumeration and returns an ISelectionSet.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] ESRI.ArcGIS.Geodatabase.ISelectionSet RunCompositeCheck([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

	}
}

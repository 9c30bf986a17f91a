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
	/// IUnknown COM interface with a single method.
	/// </summary>
	[ComImport]
	[Guid("A74538E2-5C3A-4442-A695-F67D0D1F9647")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevResourceTopoFeature
	{
		/// <summary>
		/// Associate takes a 32-bit object ID and an IFeatureClass pointer and returns nothing. A
		/// failing HRESULT becomes a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Associate([In] int lOID, [In][MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFC);

	}
}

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
	/// Declares the COM interface through which an importer is checked before it runs. Validate
	/// takes a target session and a where clause as a BSTR, returns a bool, and fills an
	/// IStringArray out parameter. Because the interface is IUnknown-based, its members map to
	/// vtable slots in declaration order. Because the method is not marked PreserveSig, a failing
	/// HRESULT surfaces as a .NET exception rather than a return value.
	/// </summary>
	[ComImport]
	[Guid("8137E6D6-1ED9-4448-9120-EEE74DB4F89F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTableImporter
	{
		bool Validate([In, MarshalAs(UnmanagedType.Interface)] IRevSession ipTargetSession, [In, MarshalAs(UnmanagedType.BStr)] string bstrWhereClause, [MarshalAs(UnmanagedType.Interface)] out IStringArray ipCheckRunNamesWillBeLost);
	}
}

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
	/// COM interface with two read-write properties, the same pair IRevCurrentTableImporter exposes
	/// but without OriginCRT.
	/// </summary>
	[ComImport]
	[Guid("613BC649-0EB4-4FEE-9CFA-6686E24EB163")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevOldTableImporter
	{
		/// <summary>
		/// Origin is set and read as an IRevTable interface pointer.
		/// </summary>
		IRevTable Origin { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// OperationType is marshaled as a BSTR in both directions.
		/// </summary>
		string OperationType { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
}

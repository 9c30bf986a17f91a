/*
 * Declares the COM feature interface, an IObject that adds geometry. As an IUnknown-based
 * interface its slots follow declaration order. The inherited row members (field values, fields,
 * OID, table, store and delete) are therefore redeclared with new ahead of the feature's own
 * shape, extent and type members. Moving or dropping a member would misalign every call after it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("D4803EE9-79F4-11D0-97FC-0080C7F79481")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeature : IObject
	{
		// Members the Carto classes implement explicitly.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		new object get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// Field values are reached by index through get_Value and set_Value and marshaled as
		/// VARIANTs, so any field type passes as object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		new ESRI.ArcGIS.Geodatabase.IFields Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		new bool HasOID { get; }
		new long OID { get; }
		new ESRI.ArcGIS.Geodatabase.ITable Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Store and Delete stay between the inherited properties and the geometry members so their
		/// slot positions are kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		ESRI.ArcGIS.Geodatabase.IObjectClass Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// Members the Schematic classes implement explicitly.
		ESRI.ArcGIS.Geometry.IGeometry ShapeCopy { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Shape is the only geometry member here with a setter; ShapeCopy and Extent are
		/// read-only, and Extent is typed as an envelope.
		/// </summary>
		ESRI.ArcGIS.Geometry.IGeometry Shape { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		ESRI.ArcGIS.Geometry.IEnvelope Extent { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		ESRI.ArcGIS.Geodatabase.esriFeatureType FeatureType { get; }
	}
}

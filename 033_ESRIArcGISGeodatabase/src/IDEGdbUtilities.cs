/*
 * Declares two COM interfaces through which managed code calls an unmanaged geodatabase utility
 * object: each pair of methods turns a text description into one of the library's enum values and
 * turns that value back into text, and one method compares two IDEGeoDataset objects. ComImport
 * with InterfaceIsIUnknown means calls go through vtable slots in declaration order, with strings
 * passed and returned as BSTRs. IDEGdbUtilities2 repeats every inherited member before its own
 * two, so one object can be used through either interface.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	#region interface IDEGdbUtilities
	/// <summary>
	/// Provides utility methods to convert and compare portions of the geodatabase.
	/// </summary>
	[
	Guid("BD65B611-AA51-462F-A11A-B0BA223D9E9C"),
	ComImport,
	TypeLibType(TypeLibTypeFlags.FOleAutomation),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IDEGdbUtilities
	{
		/// <summary>
		/// Each FromString/Description pair maps between a BSTR and an enum. Since PreserveSig is
		/// not set, the enum is read from the COM method's hidden retval parameter, and a failing
		/// HRESULT surfaces as a .NET exception rather than a return code. Member order here fixes
		/// each method's vtable slot, so reordering or inserting members changes which native
		/// method every later call reaches.
		/// </summary>
		esriDatasetType GetDatasetTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		/// <summary>
		/// The string comes back as a BSTR; the marshaler copies it into a managed string and frees
		/// the native BSTR, so callers never release it themselves.
		/// </summary>
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetDatasetTypeDescription([In] esriDatasetType Type);
		esriGeometryType GetGeometryTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetGeometryTypeDescription([In] esriGeometryType Type);
		esriFeatureType GetFeatureTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetFeatureTypeDescription([In] esriFeatureType Type);
		esriDEExpandType GetExpandTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetExpandTypeDescription([In] esriDEExpandType Type);
		esriFieldType GetFieldTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetFieldTypeDescription([In] esriFieldType Type);
		esriWorkspaceType GetWorkspaceTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetWorkspaceTypeDescription([In] esriWorkspaceType Type);
		/// <summary>
		/// The parameter is named Role rather than Type, but it follows the same pattern: the enum
		/// crosses as a plain integer and only the string side needs BSTR marshaling.
		/// </summary>
		esriNetworkClassAncillaryRole GetNetworkClassAncillaryRoleFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetNetworkClassAncillaryRoleDescription([In] esriNetworkClassAncillaryRole Role);
		esriRelKeyType GetRelationshipKeyTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetRelationshipKeyTypeDescription([In] esriRelKeyType KeyType);
		esriRelClassKey GetRelationshipClassKeyFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetRelationshipClassKeyDescription([In] esriRelClassKey ClassKey);
		esriRelKeyRole GetRelationshipKeyRoleFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetRelationshipKeyRoleDescription([In] esriRelKeyRole KeyRole);
		esriRelCardinality GetRelationshipCardinalityFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetRelationshipCardinalityDescription([In] esriRelCardinality card);
		esriRelNotification GetRelationshipNotificationFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetRelationshipNotificationDescription([In] esriRelNotification Notification);
		esriNetworkType GetNetworkTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetNetworkTypeDescription([In] esriNetworkType netType);
		/// <summary>
		/// Both datasets cross as IDEGeoDataset interface pointers, so any managed or COM object
		/// passed here must expose that interface. The result depends entirely on the native
		/// implementation.
		/// </summary>
		bool IsEqualDEGeoDataset([In, MarshalAs(UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset1, [In, MarshalAs(UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset2);
	}
	#endregion

	#region interface IDEGdbUtilities2
	/// <summary>
	/// Provides utility methods to convert and compare portions of the geodatabase.
	/// </summary>
	[
	Guid("BD65B611-AA51-462F-A11A-B0BA223D9E9E"),
	ComImport,
	TypeLibType(TypeLibTypeFlags.FOleAutomation),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IDEGdbUtilities2 : IDEGdbUtilities
	{
		/// <summary>
		/// .NET interop does not carry a base COM interface's members into a derived interface's
		/// vtable, so every inherited method is redeclared here with new, in exactly the base
		/// order. A change to the base interface's member list has to be mirrored here at the same
		/// position, or the added methods below would land on the wrong slots.
		/// </summary>
		new esriDatasetType GetDatasetTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetDatasetTypeDescription([In] esriDatasetType Type);
		new esriGeometryType GetGeometryTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetGeometryTypeDescription([In] esriGeometryType Type);
		new esriFeatureType GetFeatureTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetFeatureTypeDescription([In] esriFeatureType Type);
		new esriDEExpandType GetExpandTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetExpandTypeDescription([In] esriDEExpandType Type);
		new esriFieldType GetFieldTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetFieldTypeDescription([In] esriFieldType Type);
		new esriWorkspaceType GetWorkspaceTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetWorkspaceTypeDescription([In] esriWorkspaceType Type);
		new esriNetworkClassAncillaryRole GetNetworkClassAncillaryRoleFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetNetworkClassAncillaryRoleDescription([In] esriNetworkClassAncillaryRole Role);
		new esriRelKeyType GetRelationshipKeyTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetRelationshipKeyTypeDescription([In] esriRelKeyType KeyType);
		new esriRelClassKey GetRelationshipClassKeyFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetRelationshipClassKeyDescription([In] esriRelClassKey ClassKey);
		new esriRelKeyRole GetRelationshipKeyRoleFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetRelationshipKeyRoleDescription([In] esriRelKeyRole KeyRole);
		new esriRelCardinality GetRelationshipCardinalityFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetRelationshipCardinalityDescription([In] esriRelCardinality card);
		new esriRelNotification GetRelationshipNotificationFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetRelationshipNotificationDescription([In] esriRelNotification Notification);
		new esriNetworkType GetNetworkTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		[return:MarshalAs(UnmanagedType.BStr)]
		new string GetNetworkTypeDescription([In] esriNetworkType netType);
		/// <summary>
		/// This is the last inherited slot; anything added to IDEGdbUtilities must appear above
		/// this line so the two added methods keep slots after every inherited one.
		/// </summary>
		new bool IsEqualDEGeoDataset([In, MarshalAs(UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset1, [In, MarshalAs(UnmanagedType.Interface)] IDEGeoDataset DEGeoDataset2);
		/// <summary>
		/// These two methods exist only on IDEGdbUtilities2 and occupy the slots after all
		/// inherited members. They follow the same pattern as the other pairs, mapping between a
		/// BSTR description and an esriGeodatabaseVersion value, so code that needs them must query
		/// the object for this interface rather than the base one.
		/// </summary>
		esriGeodatabaseVersion GetRequiredGdbClientVersionFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
		/// <summary>
		/// As with the other Description methods, the native BSTR result is copied into a managed
		/// string and released by the marshaler.
		/// </summary>
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetRequiredGdbClientVersionDescription([In] esriGeodatabaseVersion gdbVersion);
	}
	#endregion
}

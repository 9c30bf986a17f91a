/*
 * Declares an imported COM interface for the administration tables inside a geodatabase workspace.
 * It checks for and sets up those tables, and adds, lists, changes and removes user-defined fields
 * and table GUI property sets. It also stores description strings paired with int codes, separated
 * by reviewerDescriptionType. Every method names its target IWorkspace explicitly. Lists cross the
 * boundary as IStringArray or ILongArray, and single values as BSTR strings or ints.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{

	[Guid("20CDC567-6F60-47C7-AD13-31D6198808DF")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRevAdminTableManager
	{
		bool WorkspaceContainsAdminTables([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		/// <summary>
		/// IGPMessages and ITrackCancel carry no In attribute, but as interface pointers they still
		/// pass references to the caller's own objects into the native call.
		/// </summary>
		void InitializeAdminTableWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywordName, [In, MarshalAs(UnmanagedType.BStr)] string bstrRevWkspVersion, [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevCustomFieldEnum GetCurrentUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevCustomFieldEnum GetAllUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		/// <summary>
		/// Gives back two arrays: one through the COM retval slot as the return value and one
		/// written to IDStringArray through the out pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IStringArray GetAllTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [MarshalAs(UnmanagedType.Interface)] out IStringArray IDStringArray);
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet GetTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] int ID);
		/// <summary>
		/// Returns an int from the native retval. The other table-GUI methods take an int ID to
		/// select one stored property set.
		/// </summary>
		int AddNewTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Properties);
		void AddUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.Interface)] IRevCustomFieldEnum RevCustomFieldEnum);
		void RemoveTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] int ID);
		void RemoveUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.Interface)] IStringArray CustomFieldNames);
		void ModifyTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
		/// <summary>
		/// SetToActive has no MarshalAs, so it crosses as a VARIANT_BOOL, the COM interop default
		/// for bool.
		/// </summary>
		void ChangeUserDefinedFieldStatus([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.Interface)] IStringArray CustomFieldNames, [In] bool SetToActive);
		/// <summary>
		/// Multi-string counterpart of AddDescriptionString: it takes an IStringArray and returns
		/// an ILongArray of ints where the single form returns one int.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ILongArray AddDescriptionStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.Interface)] IStringArray ipStrings);
		int AddDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptionString);
		[return: MarshalAs(UnmanagedType.Interface)]
		IStringArray GetDescriptionStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType);
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In] int lngDescriptionCode);
		/// <summary>
		/// Returns codes and strings together in one IPropertySet for a single
		/// reviewerDescriptionType.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet GetDescriptionCodesAndStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType);
		/// <summary>
		/// Each removal variant is scoped by eDescriptionType, taking either a whole IStringArray
		/// or a single BSTR.
		/// </summary>
		void RemoveDescriptionStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.Interface)] IStringArray ipStringArray);
		void RemoveDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptionString);
		void UpdateDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In] int lngDescriptionCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewDescriptionString);
		/// <summary>
		/// Looks up in the opposite direction to GetDescriptionString: text to int code rather than
		/// code to text, within one reviewerDescriptionType.
		/// </summary>
		int GetDescriptionCode([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription);
	}
}

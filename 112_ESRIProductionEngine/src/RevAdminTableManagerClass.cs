// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Every member takes an IWorkspace as its first argument, so one instance can serve several
    /// workspaces without being bound to one. Interface parameters cross as COM interface pointers
    /// and BStr parameters as COM strings. The members fall into four groups: admin-table setup,
    /// user-defined fields, table GUI properties and description strings.
    /// </summary>
    [ComImport, Guid("232A1A97-6B5A-4717-B0B5-7DE385955475"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevAdminTableManagerClass : IRevAdminTableManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool WorkspaceContainsAdminTables([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        /// <summary>
        /// Besides the workspace, takes a configuration keyword and a version as strings, plus an
        /// IGPMessages and an ITrackCancel that the native call receives alongside them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InitializeAdminTableWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywordName, [In, MarshalAs(UnmanagedType.BStr)] string bstrRevWkspVersion, [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// Both this method and GetAllUserDefinedFields return an IRevCustomFieldEnum, which
        /// callers walk with the Reset, Next and Append members shown in RevCustomFieldEnumClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevCustomFieldEnum GetCurrentUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevCustomFieldEnum GetAllUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        /// <summary>
        /// Returns one string array and hands a second back through the out parameter
        /// IDStringArray, so a single call yields both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IStringArray GetAllTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [MarshalAs(UnmanagedType.Interface)] out IStringArray IDStringArray);
        /// <summary>
        /// AddNewTableGUIProperties returns an int, and the Get, Remove and Modify methods each
        /// take an int ID with the workspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IPropertySet GetTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int AddNewTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Properties);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.Interface)] IRevCustomFieldEnum RevCustomFieldEnum);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RemoveTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RemoveUserDefinedFields([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.Interface)] IStringArray CustomFieldNames);
        /// <summary>
        /// Takes both a name and an ID, while AddNewTableGUIProperties takes only a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ModifyTableGUIProperties([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
        /// <summary>
        /// A single bool covers the whole name array, so activating some fields and deactivating
        /// others takes two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ChangeUserDefinedFieldStatus([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.Interface)] IStringArray CustomFieldNames, [In] bool SetToActive);
        /// <summary>
        /// Each description method also takes a reviewerDescriptionType, passed by value. The
        /// plural add takes an IStringArray and returns an ILongArray, and the singular form takes
        /// one string and returns one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern ILongArray AddDescriptionStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.Interface)] IStringArray ipStrings);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int AddDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptionString);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IStringArray GetDescriptionStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType);
        /// <summary>
        /// Takes an int code and returns a string, while GetDescriptionCode takes a string and
        /// returns an int. GetDescriptionCodesAndStrings returns codes and strings together as an
        /// IPropertySet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern string GetDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In] int lngDescriptionCode);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IPropertySet GetDescriptionCodesAndStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RemoveDescriptionStrings([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.Interface)] IStringArray ipStringArray);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RemoveDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescriptionString);
        /// <summary>
        /// Takes an int code and the new string, whereas both removal methods take strings rather
        /// than codes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void UpdateDescriptionString([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In] int lngDescriptionCode, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewDescriptionString);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int GetDescriptionCode([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] reviewerDescriptionType eDescriptionType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription);
    }
}

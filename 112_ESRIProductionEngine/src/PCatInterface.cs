using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
#if OTHER_VERSION_OF_095_112
	/// <summary>
	/// COM vtable order comes from member order, inherited IPCatEntry members included, so
	/// reordering or removing any member breaks calls into the native object.
	/// </summary>
	[ComImport]
	[Guid("C0D3952D-1BE0-4464-8647-C0F0A68C634F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatSolution : IPCatEntry
{
	/// <summary>
	/// DispIds are fixed by the type library; change one and late-bound callers reach the wrong
	/// member.
	/// </summary>
	[DispId(1610678272)]
	ESRI.ArcGIS.esriSystem.UID ID
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(1610678273)]
	string Creator
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1610678274)]
	string CreationDate
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1610678275)]
	string Editor
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1610678276)]
	string LastMod
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// No DispId because the type library gives this method none; keep it in place, since only its
	/// vtable slot matters.
	/// </summary>
	bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

	[DispId(1610743808)]
	string Name
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1610743809)]
	string Alias
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;

		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// DispId 1610743810 is skipped, so the setter keeps its own slot and the numbering must not be
	/// closed up.
	/// </summary>
	[DispId(1610743811)]
	string Description
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;

		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1610809344)]
	IPCatEntry ParentEntry
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(1610809345)]
	IPCatID PCatID
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(1610809346)]
	bool Visible
	{
		get;

		[param: In]
		set;
	}

	[DispId(1610809348)]
	ICKBFileCollection RelatedFiles
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	bool IsVisibleForUser([In][MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In][MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);

	pcatEntryCompare CompareTo([In][MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);

	/// <summary>
	/// The sNewName string is marshalled as a BSTR and the returned copy comes back as a new
	/// interface reference.
	/// </summary>
	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatSolution CopySolution([In][MarshalAs(UnmanagedType.BStr)] string sNewName);

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatClass GetClassById([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatClass GetClassByName([In][MarshalAs(UnmanagedType.BStr)] string sName);

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatClass CreateClass([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In] bool bUseGeographicExtent, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pProductXML, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pTemplateMxd);

	/// <summary>
	/// ITrackCancel lets the caller report progress and stop a long delete; bDeleteDescendants
	/// decides whether child entries go too.
	/// </summary>
	void DeleteClass([In] bool bDeleteDescendants, [In][MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
}
#endif

#if OTHER_VERSION_OF_095_112
	/// <summary>
	/// Count, Entry and Item repeat the base collection slots in order; Item gives the typed
	/// solution for the same index as Entry.
	/// </summary>
	[ComImport]
	[Guid("6360124A-B154-4A33-AB2F-CC59A16BC16A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatSolutionCollection : IPCatEntryCollection
{
	[DispId(1610678272)]
	int Count
	{
		get;
	}

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatEntry Entry([In] int lIndex);

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatSolution Item([In] int lIndex);
}
#endif

	/// <summary>
	/// Members run from inherited manager slots (Store to Refresh) then solution-specific ones;
	/// keep this order to match the native vtable.
	/// </summary>
	[ComImport]
	[Guid("14ADC830-7D66-40EB-BA38-691B00CE6F04")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatSolutionManager : IPCatManager
{
	[DispId(1610678272)]
	string ID
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1610678273)]
	string Name
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	void Store();

	void Cancel();

	void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

	void Shutdown();

	void Refresh([In] bool bRecycle);

	[DispId(1610743808)]
	string LastMod
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1610743809)]
	bool IsEditable
	{
		get;
	}

	void Clear();

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatEntry GetEntryByID([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pEntryID);

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatSolution GetSolutionById([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatSolution GetSolutionByName([In][MarshalAs(UnmanagedType.BStr)] string sName);

	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatSolutionCollection GetAll();

	/// <summary>
	/// The spatial reference sets the area of interest for the new solution; it is passed as a COM
	/// interface.
	/// </summary>
	[return: MarshalAs(UnmanagedType.Interface)]
	IPCatSolution CreateSolution([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In][MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBAOISpatialRef);

	void DeleteSolution([In] bool bDeleteDescendants, [In][MarshalAs(UnmanagedType.Interface)] IPCatSolution pPCatSolution, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Reinitialize();
    string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
}
}

/*
 * Exposes COM classes to .NET so that managed code can create them with new and call them through
 * the interfaces each class lists. No member has a managed body, so every call goes to the native
 * object registered under the class's Guid. The two manager classes share the same members for
 * lifecycle (Initialize, Refresh, Store, Cancel, Clear, Shutdown), for version checks (Compare,
 * Upgrade) and for table setup (CreateTables, UpgradeTables, RemoveTables). The masking rule
 * manager returns MTMaskingRuleClass objects, either one at a time by UID or as an
 * MTMaskingRuleCollectionClass that is read through Count and Item. Strings cross as BSTRs and
 * objects cross as COM interface pointers.
 */
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// Because of ComImport with this Guid, new creates the COM object registered under that CLSID
	/// and wraps it. ClassInterfaceType.None means no class interface is exposed, so only the
	/// listed interfaces can be reached.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5b2ce4d7-b736-4e90-9bcb-b749e838c658")]
	[ComImport]
	public class MLRelationshipManagerClass : MLRelationshipManager, ICDBManager, ICDBRelationshipManager, IMLMapper, IMLRelationshipManager, ICDBUpgrade
	{
		/// <summary>
		/// The public lifecycle members have no body. The runtime forwards each call to the native
		/// object through the interface that declares the member.
		/// </summary>
		public extern virtual void Store();

		public extern virtual void Cancel();

		/// <summary>
		/// The environment is passed as a COM interface pointer, and a null argument arrives on the
		/// native side as a null pointer.
		/// </summary>
		public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		public extern virtual void Shutdown();

		/// <summary>
		/// No MarshalAs is given, so in a COM interface method this bool marshals by default as a
		/// VARIANT_BOOL.
		/// </summary>
		public extern virtual void Refresh([In] bool bRecycle);

		public extern virtual void Clear();

		/// <summary>
		/// These are explicit implementations. A call made through an ICDBRelationshipManager
		/// reference binds to these slots, not to the public Store, Cancel and the others of the
		/// same name.
		/// </summary>
		extern string ICDBRelationshipManager.ID
		{
			// The native side allocates the returned BSTR. The marshaler copies it into a managed
			// string and then frees the BSTR.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBRelationshipManager.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern void ICDBRelationshipManager.Store();

		extern void ICDBRelationshipManager.Cancel();

		extern void ICDBRelationshipManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		extern void ICDBRelationshipManager.Shutdown();

		extern void ICDBRelationshipManager.Refresh([In] bool bRecycle);

		extern string ICDBRelationshipManager.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool ICDBRelationshipManager.IsEditable
		{
			get;
		}

		extern void ICDBRelationshipManager.Clear();

		/// <summary>
		/// GetCDRTable looks a table up by UID alone, while GetTable also takes an owner name and a
		/// workspace. The FeatureClass pair below follows the same split.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ITable GetCDRTable([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pKey);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ITable GetTable([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pKey, [MarshalAs(UnmanagedType.BStr), In] string sOwnerName, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IFeatureClass GetCDRFeatureClass([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pKey);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IFeatureClass GetFeatureClass([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pKey, [MarshalAs(UnmanagedType.BStr), In] string sOwnerName, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);

		/// <summary>
		/// The native int is returned as it is, with no check here on the key or the table.
		/// </summary>
		public extern virtual int GetFieldIndex([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pKey, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.ITable pTable);

		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetName([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pKey);

		/// <summary>
		/// IMLRelationshipManager repeats the same member set with its own explicit slots, separate
		/// from both the public members and the ICDBRelationshipManager ones.
		/// </summary>
		extern string IMLRelationshipManager.ID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLRelationshipManager.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern void IMLRelationshipManager.Store();

		extern void IMLRelationshipManager.Cancel();

		extern void IMLRelationshipManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		extern void IMLRelationshipManager.Shutdown();

		extern void IMLRelationshipManager.Refresh([In] bool bRecycle);

		extern string IMLRelationshipManager.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IMLRelationshipManager.IsEditable
		{
			get;
		}

		extern void IMLRelationshipManager.Clear();

		/// <summary>
		/// The lookups differ only in their key. This one and the next return an
		/// IMLRelationshipCollection for a model version or for an ML entry.
		/// GetMLRelationshipByModelVersionAndMLEntry takes both keys and returns a single
		/// IMLRelationship.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMLRelationshipCollection GetMLRelationshipsByModelVersion([MarshalAs(UnmanagedType.Interface), In] ICKBModelVersion pCKBModelVersion);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMLRelationshipCollection GetMLRelationshipsByMLEntry([MarshalAs(UnmanagedType.Interface), In] IMLEntry pMLEntry);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMLRelationship CreateMLRelationship([MarshalAs(UnmanagedType.Interface), In] ICKBModelVersion pCKBModelVersion, [MarshalAs(UnmanagedType.Interface), In] IMLEntry pMLEntry);

		/// <summary>
		/// The delete takes an IMLRelationship object rather than its keys, such as one returned by
		/// the create or lookup members.
		/// </summary>
		public extern virtual void DeleteMLRelationship([MarshalAs(UnmanagedType.Interface), In] IMLRelationship pMLRelationship);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMLRelationship GetMLRelationshipByModelVersionAndMLEntry([MarshalAs(UnmanagedType.Interface), In] ICKBModelVersion pCKBModelVersion, [MarshalAs(UnmanagedType.Interface), In] IMLEntry pMLEntry);

		/// <summary>
		/// The result comes back as a cdbVOCompare value, and iUpgradeCount is written through the
		/// out parameter, so the caller need not set it first. Upgrade takes the same first three
		/// arguments plus an ITrackCancel and returns a cdbUpgradeError.
		/// </summary>
		public extern virtual cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		public extern virtual cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// CreateTables and UpgradeTables take a production workspace, a config keyword string and
		/// an IGPMessages sink. RemoveTables takes the same arguments without the keywords.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern string ID
		{
		    get;
		}
		public virtual extern string Name
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern string SolutionName
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern tagCDBVersionData Version
		{
		    get;
		}
		/// <summary>
		/// DispId sets the IDispatch member number that late-bound callers use: 0x60020000 for
		/// LastMod and 0x60020001 for IsEditable. MTMaskingRuleManagerClass uses the same two
		/// numbers.
		/// </summary>
		[DispId(0x60020001)]
		public virtual extern bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60020000)]
		public virtual extern string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// This class wraps one masking rule. The read-only named-object properties are reachable
	/// through ICDBNamedObject, through IMTMaskingRule and publicly. Alias and Description are the
	/// only properties with setters.
	/// </summary>
	[Guid("84df1e22-78c8-45b1-bebc-8d40cc368334"), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MTMaskingRuleClass : MTMaskingRule, ICDBObject, ICDBNamedObject, IMTMaskingRule
	{
		/// <summary>
		/// IsEqual takes any ICDBObject. It appears three times: as a public member, under
		/// ICDBNamedObject and under IMTMaskingRule.
		/// </summary>
		public extern virtual bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		/// <summary>
		/// Here ID is a UID interface, not a string as on the managers. GetMaskingRule takes the
		/// same type.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.UID ICDBNamedObject.ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string ICDBNamedObject.Creator
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBNamedObject.CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBNamedObject.Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBNamedObject.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool ICDBNamedObject.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		extern ESRI.ArcGIS.esriSystem.UID IMTMaskingRule.ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IMTMaskingRule.Creator
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMTMaskingRule.CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMTMaskingRule.Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMTMaskingRule.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IMTMaskingRule.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		extern string IMTMaskingRule.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMTMaskingRule.Alias
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter copies the managed string into a new BSTR for the call, and a null string
			// passes a null BSTR.
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IMTMaskingRule.Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}
		/// <summary>
		/// The decimal DispIds run from 1610678272 (0x60010000) up by one each: ID, then Creator,
		/// then CreationDate, then Editor, then LastMod at 1610678276. Name, Alias and Description
		/// sit at 0x60020000, 0x60020001 and 0x60020003.
		/// </summary>
		[DispId(1610678274)]
		public virtual extern string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)]
		public virtual extern string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678275)]
		public virtual extern string Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678272)]
		public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610678276)]
		public virtual extern string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60020001)]
		public virtual extern string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(0x60020003)]
		public virtual extern string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(0x60020000)]
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// This collection is read through Count and Item. Item takes an int index, and no range check
	/// is made here before the native call.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("91afb638-b054-442d-ae11-c4ef7f4cbf24"), ComImport]
	public class MTMaskingRuleCollectionClass : MTMaskingRuleCollection, ICDBObjectCollection, IMTMaskingRuleCollection
	{
		/// <summary>
		/// The explicit IMTMaskingRuleCollection.Count and the public Count below are separate
		/// slots that both return an int.
		/// </summary>
		extern int IMTMaskingRuleCollection.Count
		{
			get;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMTMaskingRule Item([In] int lIndex);
		[DispId(1610678272)]
		public virtual extern int Count
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}

	/// <summary>
	/// This class has the same lifecycle, Compare/Upgrade and table members as
	/// MLRelationshipManagerClass, with IMTMaskingRuleManager in place of the relationship
	/// interfaces.
	/// </summary>
	[Guid("df63dcbf-7234-4b8e-80fc-45b3be6ed11d"), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MTMaskingRuleManagerClass : MTMaskingRuleManager, ICDBManager, IMTMaskingRuleManager, ICDBUpgrade
	{
		public extern virtual void Store();

		public extern virtual void Cancel();

		public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		public extern virtual void Shutdown();

		public extern virtual void Refresh([In] bool bRecycle);

		public extern virtual void Clear();

		extern string IMTMaskingRuleManager.ID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMTMaskingRuleManager.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern void IMTMaskingRuleManager.Store();

		extern void IMTMaskingRuleManager.Cancel();

		extern void IMTMaskingRuleManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		extern void IMTMaskingRuleManager.Shutdown();

		extern void IMTMaskingRuleManager.Refresh([In] bool bRecycle);

		extern string IMTMaskingRuleManager.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IMTMaskingRuleManager.IsEditable
		{
			get;
		}

		extern void IMTMaskingRuleManager.Clear();

		/// <summary>
		/// GetMaskingRule returns one rule by UID. GetAll returns every rule as a collection, and
		/// GetRelatedMaskingRules returns only those tied to the given IPCatClassVersion.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMTMaskingRule GetMaskingRule([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pUID);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMTMaskingRuleCollection GetAll();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMTMaskingRuleCollection GetRelatedMaskingRules([MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion pPCatClassVersion);

		/// <summary>
		/// The ten arguments are positional. Several are strings, so swapping name, description,
		/// layers, mask type or transfer attributes still compiles but sends the wrong values.
		/// dMargin is paired with eMarginUnits, and bPlacedAnnoOnly marshals as a VARIANT_BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMTMaskingRule CreateMaskingRule([MarshalAs(UnmanagedType.BStr), In] string sName, [MarshalAs(UnmanagedType.BStr), In] string sDescription, [MarshalAs(UnmanagedType.BStr), In] string sInputLayer, [MarshalAs(UnmanagedType.BStr), In] string sOutputLayer, [In] double dMargin, [In] ESRI.ArcGIS.esriSystem.esriUnits eMarginUnits, [MarshalAs(UnmanagedType.BStr), In] string sMaskType, [In] bool bPlacedAnnoOnly, [MarshalAs(UnmanagedType.BStr), In] string sTransferAttributes, [MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion pPCatClassVersion);

		/// <summary>
		/// The delete takes the rule object, such as one returned by GetMaskingRule, GetAll or
		/// CreateMaskingRule.
		/// </summary>
		public extern virtual void DeleteMaskingRule([MarshalAs(UnmanagedType.Interface), In] IMTMaskingRule pMTMaskingRule);

		/// <summary>
		/// This has the same signature as the Compare on MLRelationshipManagerClass: the count
		/// comes back through the out parameter, and Upgrade below adds an ITrackCancel.
		/// </summary>
		public extern virtual cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		public extern virtual cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// These table members mirror those on the relationship manager: the workspace, then the
		/// keyword string where one is taken, then the message sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern string ID
		{
		    get;
		}
		public virtual extern string Name
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern string SolutionName
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern tagCDBVersionData Version
		{
		    get;
		}
		/// <summary>
		/// These DispIds match those on MLRelationshipManagerClass, so a late-bound caller uses the
		/// same numbers on either manager.
		/// </summary>
		[DispId(0x60020001)]
		public virtual extern bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60020000)]
		public virtual extern string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}

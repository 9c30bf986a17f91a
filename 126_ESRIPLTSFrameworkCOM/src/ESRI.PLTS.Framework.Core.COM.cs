/*
 * Declares managed wrappers for native COM types: the IXMLFile interface, plus classes for integer
 * sets, intervals, interval mappings, ML entries and relationships, their collections and an ML
 * entry manager. Every class member is extern with InternalCall, so no managed body runs and each
 * call goes to the COM object behind the wrapper. Strings cross as BSTRs and objects as COM
 * interface pointers. Many classes declare the same member twice, once explicitly for a named
 * interface and once as a public virtual, so a call reaches the native slot of whichever interface
 * the object is used through.
 */
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// The interface derives from IUnknown, so its methods are reached by vtable position and not
	/// by name; declaration order must match the native interface, and inserting or reordering
	/// methods sends calls to the wrong slot.
	/// </summary>
	[Guid("EFCA115C-FC2C-44CA-9A1A-0AD82182E246")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IXMLFile
	{
		/// <summary>
		/// Items enter as IXMLSerialize pointers and stay with the native file object until Remove
		/// or Clear.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] IXMLSerialize ipItem);

		/// <summary>
		/// The file name is marshaled as a BSTR, so a managed null arrives as a null BSTR; how that
		/// is handled is up to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReadFromFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// Item and Remove address entries by the same int index, so after a Remove the indices of
		/// later items are whatever the native list makes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLSerialize Item([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int lIndex);

		/// <summary>
		/// SetFileName and Save form a pair apart from SaveToFile, which takes the name with the
		/// call; Save takes no argument and relies on a name already held by the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFileName([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save();
	}
	/// <summary>
	/// The Guid on a ComImport class is the CLSID, so constructing IntegerSetClass with new asks
	/// COM to create the native object, and FCanCreate marks the coclass as creatable in the type
	/// library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0128365C-A627-48A9-AE3E-2DC968030FE7")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class IntegerSetClass : IntegerSet, IIntegerSet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] int intInteger);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAt([In] int intIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Unlike the other members, GetAt carries no In attribute on its index, but an int passed
		/// by value is marshaled the same way either way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetAt(int intIndex);

		/// <summary>
		/// Sort changes the order in place, so indices used with GetAt or RemoveAt before the call
		/// may name different values after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Sort();
	}

	[Guid("28D22D1B-3A8C-48C7-97E8-7E1ACEB9081E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class IntervalClass : IInterval, Interval
	{
		/// <summary>
		/// The two bounds and their inclusive flags are set together in one native call, so the
		/// interval never holds a new minimum beside an old maximum between calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Set([In] double Min, [In] bool MinInclusive, [In] double Max, [In] bool MaxInclusive);
	}

	[Guid("C1B9793F-A139-4610-96EC-69DE52B56150")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class IntervalMappingsClass : IIntervalMappings, IntervalMappings
	{
		/// <summary>
		/// Mappings are passed as IMapping pointers, so the native object holds a reference to the
		/// caller's mapping rather than a managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void AddMapping([In][MarshalAs(UnmanagedType.Interface)] IMapping ipMapping);
	}

	/// <summary>
	/// MLEntryClass has no FCanCreate flag, so it is meant to be obtained from the manager or a
	/// collection and not built directly.
	/// </summary>
	[Guid("E0A1D683-2DC2-4375-B820-FEB5824470A6")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class MLEntryClass : MLEntry, ICDBObject, IMLEntry
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		/// <summary>
		/// The explicit IMLEntry members are all read-only; an entry's ID and audit strings can
		/// only be read through this wrapper.
		/// </summary>
		extern UID IMLEntry.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IMLEntry.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLEntry.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLEntry.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLEntry.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMLEntry.IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		/// <summary>
		/// The DispId values set the dispatch ids that late-bound callers use, so they must stay
		/// equal to the native type library's ids for these properties.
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
	}

	[ComImport]
	[Guid("E22FDF8D-426E-48FD-9046-23DF3DFE19D4")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MLEntryCollectionClass : MLEntryCollection, ICDBObjectCollection, IMLEntryCollection
	{
		/// <summary>
		/// Count is declared both explicitly for IMLEntryCollection and as a public virtual with a
		/// DispId, so a typed call and a late-bound call each reach their own slot.
		/// </summary>
		extern int IMLEntryCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Item returns an IMLEntry interface, not MLEntryClass, so callers get only the members
		/// that interface exposes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMLEntry Item([In] int lIndex);
		[DispId(1610678272)]
		public virtual extern int Count
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}

	/// <summary>
	/// The manager implements ICDBManager, IMLEntryManager and ICDBUpgrade, so lifecycle calls such
	/// as Store, Cancel, Initialize and Refresh appear both as public virtuals and as explicit
	/// IMLEntryManager members.
	/// </summary>
	[Guid("CCC3C1BA-2FC3-4C14-BF58-A6C76BD1F211")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MLEntryManagerClass : MLEntryManager, ICDBManager, IMLEntryManager, ICDBUpgrade
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		/// <summary>
		/// Initialize receives an IProductEnvironment pointer, which the native manager can keep
		/// after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// The bRecycle flag goes straight to native code; this wrapper leaves it uninterpreted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		extern string IMLEntryManager.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLEntryManager.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These explicit members bind to the IMLEntryManager vtable, while the public virtuals of
		/// the same name above belong to whichever interface maps them, so casting the object
		/// changes which slot a call reaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMLEntryManager.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMLEntryManager.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMLEntryManager.Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMLEntryManager.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMLEntryManager.Refresh([In] bool bRecycle);

		extern string IMLEntryManager.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IMLEntryManager.IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMLEntryManager.Clear();

		/// <summary>
		/// Entries are looked up by a UID object, the same type that IMLEntry.ID returns, so an
		/// entry read earlier can be fetched again by its ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMLEntry GetMLEntry([In][MarshalAs(UnmanagedType.Interface)] UID ipUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMLEntryCollection GetAll();

		/// <summary>
		/// The field form takes an esriFieldType while the table form below takes an mlTableType;
		/// both pair a UID key with a string value and return the new IMLEntry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMLEntry CreateMLFieldEntry([In][MarshalAs(UnmanagedType.Interface)] UID ipKey, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [In] esriFieldType eESRIFieldType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMLEntry CreateMLTableEntry([In][MarshalAs(UnmanagedType.Interface)] UID ipKey, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [In] mlTableType eMLTableType);

		/// <summary>
		/// Deletion takes the entry object itself rather than its UID, so the caller must first
		/// have an IMLEntry, for example from GetMLEntry or GetAll.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteMLEntry([In][MarshalAs(UnmanagedType.Interface)] IMLEntry pMLEntry);

		/// <summary>
		/// Compare returns a cdbVOCompare result and reports a count through an unsigned out
		/// parameter, so the count can never be negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		/// <summary>
		/// Upgrade takes an ITrackCancel, which gives the native upgrade a cancel tracker for the
		/// caller to use while it runs, and its outcome comes back as a cdbUpgradeError.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// CreateTables, RemoveTables and UpgradeTables all take an IProductionWorkspace and an
		/// IGPMessages; creation and upgrade also take a configuration-keyword BSTR.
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
		/// IsEditable and LastMod are written here with hexadecimal dispatch ids, unlike the
		/// decimal ids on other classes.
		/// </summary>
		[DispId(0x60020001)]
		public virtual extern bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60020000)]
		public virtual extern string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// MLRelationshipClass maps ID, Creator, CreationDate, Editor, LastMod and IsEqual once for
	/// ICDBRelationship and again for IMLRelationship, so each interface has its own vtable entries
	/// for the same data.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5CB7A81A-C2BE-4BCC-A2C1-F5A2782E61BD")]
	[ComImport]
	public class MLRelationshipClass : MLRelationship, ICDBObject, ICDBRelationship, IMLRelationship
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		extern UID ICDBRelationship.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string ICDBRelationship.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBRelationship.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBRelationship.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBRelationship.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICDBRelationship.IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		extern UID IMLRelationship.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IMLRelationship.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLRelationship.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLRelationship.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IMLRelationship.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMLRelationship.IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		/// <summary>
		/// ToolID, OriginID and DestID are the only read-write properties in this file's classes;
		/// setters take a UID interface pointer, so the relationship refers to the caller's UID
		/// object.
		/// </summary>
		extern UID IMLRelationship.ToolID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern UID IMLRelationship.OriginID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern UID IMLRelationship.DestID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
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
		/// <summary>
		/// These public setters match the explicit IMLRelationship ones above but carry dispatch
		/// ids, which late-bound callers use to set the same values.
		/// </summary>
		[DispId(1610743812)]
		public virtual extern UID DestID
		{
		    [return: MarshalAs(UnmanagedType.Interface)]
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.Interface)]
		    set;
		}
		[DispId(1610743810)]
		public virtual extern UID OriginID
		{
		    [return: MarshalAs(UnmanagedType.Interface)]
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.Interface)]
		    set;
		}
		[DispId(1610743808)]
		public virtual extern UID ToolID
		{
		    [return: MarshalAs(UnmanagedType.Interface)]
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.Interface)]
		    set;
		}
	}

	/// <summary>
	/// Like MLEntryCollectionClass, this collection exposes Count twice and Item once, returning
	/// IMLRelationship pointers by int index.
	/// </summary>
	[Guid("30E6DC2E-0B2B-4A53-851B-FB13145B5E40")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class MLRelationshipCollectionClass : MLRelationshipCollection, ICDBObjectCollection, IMLRelationshipCollection
	{
		extern int IMLRelationshipCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMLRelationship Item([In] int lIndex);
		[DispId(1610678272)]
		public virtual extern int Count
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}
}

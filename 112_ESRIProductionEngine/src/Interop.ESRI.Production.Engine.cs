/*
 * Declares three creatable COM classes for .NET callers: a symbology storage manager for views and
 * specifications, a timer that raises an elapsed-time event, and a production workspace wrapper
 * with admin operations. Every method, property and event is extern with InternalCall, so the
 * runtime forwards each call to the underlying COM object and marshals arguments as the attributes
 * state: strings as BSTR, objects as interface pointers. No fields exist on the .NET side, so all
 * state lives in the COM objects, and creating a class with new asks COM for the CLSID in its Guid
 * attribute.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.GeoDatabaseDistributed;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated for this type, so callers work
	/// through the implemented interfaces: the storage-manager interfaces for views and
	/// specifications, IClone for copying and IPersist/IPersistStream for binary persistence.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0AB79DB1-FC93-4D15-8FEC-7D5B66058ABB")]
	public class ProductionSymbologyStorageManagerClass : IProductionSymbologyStorageManager, ProductionSymbologyStorageManager, IClone, IPersist, IPersistStream
	{
		/// <summary>
		/// This Load is chosen over the IStream overload further down purely by parameter type;
		/// Save has the same pairing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream pStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream pStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPSViews GetViews([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName pWorkspaceName);

		/// <summary>
		/// bWithRules crosses as a plain 32-bit integer with no conversion, so the caller supplies
		/// the raw value the COM side expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPSSpecifications GetSpecifications([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName pWorkspaceName, [In] int bWithRules);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveView([In] [MarshalAs(UnmanagedType.Interface)] IPSView pview);

		/// <summary>
		/// lType is likewise passed as an unconverted 32-bit integer alongside the specification to
		/// save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveSpecification([In] [MarshalAs(UnmanagedType.Interface)] IPSSpecification pVS, [In] int lType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveSpecificationDescription([In] [MarshalAs(UnmanagedType.Interface)] IPSSpecification pVS);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteView([In] [MarshalAs(UnmanagedType.Interface)] IPSView pview);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSpecification([In] [MarshalAs(UnmanagedType.Interface)] IPSSpecification pVS);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetViews();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetSpecification();

		/// <summary>
		/// Both directions use BSTR; under standard marshaling a null LayerName crosses as a null
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCurrentRepresentationName([In] [MarshalAs(UnmanagedType.BStr)] string LayerName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCurrentRepresentationName([In] [MarshalAs(UnmanagedType.BStr)] string LayerName, [In] [MarshalAs(UnmanagedType.BStr)] string repName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadInfo();

		/// <summary>
		/// pSet is marshaled as IUnknown, so any COM-visible object is accepted; the enum value
		/// decides which kind of settings it is stored as.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveUISettings([In] vvsUISettingsType setType, [In] [MarshalAs(UnmanagedType.IUnknown)] object pSet);

		/// <summary>
		/// The result comes back typed as object, so callers must cast it to the interface that
		/// matches the setType they asked for.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object LoadUISettings([In] vvsUISettingsType setType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CheckViewsLocation([In] [MarshalAs(UnmanagedType.BStr)] string Location);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CheckSpecificationsLocation([In] [MarshalAs(UnmanagedType.BStr)] string Location);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsCKB([In] [MarshalAs(UnmanagedType.BStr)] string specName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsViewsKBEditable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSpecificationsKBEditable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockVSsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnlockVSsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);

		/// <summary>
		/// Both flags come back from one call through the two out parameters, which avoids a second
		/// round trip for the lock state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSpecificationsWorkspaceEditStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn, out bool bEditable, out bool bLocked);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockViewsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnlockViewsWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn);

		/// <summary>
		/// Mirrors the specifications status call, but for the views workspace named by wn.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetViewsWorkspaceEditStatus([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceName wn, out bool bEditable, out bool bLocked);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clean();

		/// <summary>
		/// The copy is returned as IClone, so callers cast it back to the storage-manager interface
		/// before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Assign copies from src into this instance, while IsEqual and IsIdentical below compare
		/// against another IClone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		/// <summary>
		/// This public GetClassID serves IPersist; the interop IPersistStream redeclares the
		/// method, so it gets its own explicit slot on the next member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Explicit implementation keeps this slot reachable only through an IPersistStream
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an unconverted 32-bit integer, passed alongside the target IStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back as the COM unsigned 64-bit struct, not as a .NET ulong.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}

	/// <summary>
	/// The string lists source interfaces separated by nulls, with a double null ending the list;
	/// the runtime uses it to wire .NET event handlers to the COM object's outgoing event
	/// interface.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("ESRI.Production.Engine.IProductionTimerEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("8FBF1F57-5D0D-47B3-9BB9-7F3A9ECC2796")]
	public class ProductionTimerClass : ProductionTimer, IProductionTimer, IProductionTimerEvents_Event
	{
		/// <summary>
		/// Start and Stop are the only control calls; elapsed ticks reach callers solely through
		/// OnTimeElapsed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();
		/// <summary>
		/// Adding or removing a handler goes through the IProductionTimerEvents_Event interface,
		/// and handlers run when the COM object fires OnTimeElapsed.
		/// </summary>
		public virtual extern event IProductionTimerEvents_OnTimeElapsedEventHandler OnTimeElapsed;
	}

	/// <summary>
	/// One object serves both the everyday workspace interface and the admin interface, so admin
	/// calls and normal calls act on the same COM instance.
	/// </summary>
	[ComImport]
	[Guid("781D681F-A6B4-4A95-BE22-86A0E4AE7EBA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProductionWorkspaceClass : ProductionWorkspace, IProductionWorkspace, IProductionWorkspaceAdmin
	{
		/// <summary>
		/// All properties here are get-only, so these values can only change through the methods
		/// below.
		/// </summary>
		public virtual extern IWorkspace Workspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		public virtual extern string CurrentOwner
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		/// <summary>
		/// tagCDBVersionData is a struct, so each read returns a copy and changing it does not
		/// alter the workspace.
		/// </summary>
		public virtual extern tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		public virtual extern ICDBToolVersionManager ToolVersionManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Binds this object to an existing workspace and owner name; the other members take their
		/// own workspace argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwnerName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsProductionWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

		/// <summary>
		/// Create, Upgrade and Remove all take a messages collection and a cancel tracker, passed
		/// through to the COM side so it can report progress and let the caller stop the run.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveWorkspace([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);

		/// <summary>
		/// The table is looked up by name string; TableExists and OpenTable share the same naming
		/// input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool TableExists([In] [MarshalAs(UnmanagedType.BStr)] string sTableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable OpenTable([In] [MarshalAs(UnmanagedType.BStr)] string sTableName);

		/// <summary>
		/// Component versions are keyed by UID, and the getter and setter use the same struct type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern tagCDBVersionData GetComponentVersion([In] [MarshalAs(UnmanagedType.Interface)] UID pUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetComponentVersion([In] [MarshalAs(UnmanagedType.Interface)] UID pUID, [In] tagCDBVersionData pVersion);

		/// <summary>
		/// The date crosses as a BSTR string with no date conversion, so its format is whatever the
		/// COM side writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetComponentLastModificationDate([In] [MarshalAs(UnmanagedType.Interface)] UID pUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetComponentLastModificationDate([In] [MarshalAs(UnmanagedType.Interface)] UID pUID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrLastMod);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		/// <summary>
		/// blnRecycle is a .NET bool handed to the refresh call as its only input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool blnRecycle);

		/// <summary>
		/// Unlike IsProductionWorkspace, this returns an enum, so callers can tell apart more than
		/// two outcomes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern productionWorkspaceVersionStatus IsUpToDate([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

		/// <summary>
		/// Read-only flag with no setter.
		/// </summary>
		public virtual extern bool Editable
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
	}
}

/*
 * Exposes COM objects of the catalog library to .NET and turns one COM event into a .NET event.
 * The event provider holds its connection-point container only weakly. The first handler added
 * looks up the connection point, and every handler then gets its own sink helper, which is advised
 * on that point and kept in a list with its cookie. When the COM source fires, it calls the sink,
 * which forwards to the stored delegate; removing a handler unadvises its sink, and removing the
 * last one releases the connection point so a later add starts over. The remaining classes are
 * ComImport wrappers whose extern members the runtime forwards to the underlying COM object, with
 * MarshalAs attributes fixing how strings, interfaces and variants cross the boundary.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>Sink Helper COM object for event interface: IGxFileFilterEvents</summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), 
	 ClassInterface(ClassInterfaceType.None)]
	public sealed class IGxFileFilterEvents_SinkHelper : IGxFileFilterEvents
	{
		/// <summary>
		/// Handler this sink forwards to. It stays null until the add accessor assigns it just
		/// after Advise, and any event arriving in that window is dropped by the null check in
		/// OnDefinitionChanged.
		/// </summary>
		public IGxFileFilterEvents_OnDefinitionChangedEventHandler m_OnDefinitionChangedDelegate;
		
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the remove accessor hands it
		/// back to Unadvise, so it must stay unchanged while the sink is connected.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source through the event interface; it invokes the one stored delegate
		/// and does nothing when none is set.
		/// </summary>
		public void OnDefinitionChanged()
		{
			if (m_OnDefinitionChangedDelegate != null) m_OnDefinitionChangedDelegate();
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the event provider, creates sinks; a
		/// new sink starts with cookie 0 and no delegate.
		/// </summary>
		internal IGxFileFilterEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnDefinitionChangedDelegate = null;
		}
	}
	
	internal sealed partial class IGxFileFilterEvents_EventProvider : IGxFileFilterEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the COM container alive; its target is read
		/// only in Init.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// One sink helper per added handler, in the order added; null before the first add and
		/// again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Created lazily by Init; null means no sink is currently connected, which the add
		/// accessor uses as its signal to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point and starts an empty sink list. It reads the weak
		/// reference's target, so the container must still be alive when the first handler is
		/// added; if it has been collected, the target is null and the call throws.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			// The interface ID is built from a 16-byte array in the layout the Guid byte-array
			// constructor expects; it has to match the event interface the container publishes, or
			// no connection point is found.
			Guid guid = new Guid(new byte[] {
				250,
				179,
				187,
				189,
				178,
				208,
				209,
				17,
				174,
				217,
				8,
				0,
				9,
				236,
				115,
				75
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out tmp);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
			// A fresh list here replaces the null left behind when a previous last handler was
			// removed.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each handler maps to its own COM sink rather than sharing one sink, so adds and removes
		/// are matched sink by sink.
		/// </summary>
		public event IGxFileFilterEvents_OnDefinitionChangedEventHandler OnDefinitionChanged
		{
			add
			{
				// The lockTaken overload lets the finally block call Exit only when the lock was
				// actually acquired.
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					// True on the very first add, and again on the first add after the last
					// handler was removed.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// Each add, even of a delegate already added, makes a separate sink with a
					// separate Advise cookie, so adding the same handler twice makes the source
					// call it twice.
					IGxFileFilterEvents_SinkHelper iGxFileFilterEvents_SinkHelper = new IGxFileFilterEvents_SinkHelper();
					int pdwCookie = 0;
					// If Advise throws, the sink never reaches the list and the finally block
					// still releases the lock.
					this.m_ConnectionPoint.Advise(iGxFileFilterEvents_SinkHelper, out pdwCookie);
					iGxFileFilterEvents_SinkHelper.m_dwCookie = pdwCookie;
					iGxFileFilterEvents_SinkHelper.m_OnDefinitionChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(iGxFileFilterEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken) Monitor.Exit(this);
				}
			}
			// Finds the first sink whose delegate equals the value, disconnects it and drops it;
			// with duplicates, each remove takes out one. With no match, or before any add, it
			// does nothing.
			remove
			{
				try
				{
					Monitor.Enter(this);
					if (this.m_aEventSinkHelpers != null)
					{
						// The count is read once before the loop; this works because the loop
						// leaves right after RemoveAt, so the shrunken list is never indexed with
						// the old count.
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							do
							{
								IGxFileFilterEvents_SinkHelper iGxFileFilterEvents_SinkHelper = (IGxFileFilterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								// Delegate equality compares target and method list, so a
								// different delegate instance wrapping the same method on the same
								// object still matches.
								if (iGxFileFilterEvents_SinkHelper.m_OnDefinitionChangedDelegate != null && iGxFileFilterEvents_SinkHelper.m_OnDefinitionChangedDelegate.Equals(value))
								{
									// The sink leaves the list before Unadvise runs, so if
									// Unadvise throws, the sink is already gone from the list.
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iGxFileFilterEvents_SinkHelper.m_dwCookie);
									// The count is the size before removal, so count <= 1 means
									// this was the last sink. Example: with one handler, count is
									// 1, the match at i = 0 empties the list, the connection point
									// is released, and the next add runs Init again.
									if (count <= 1)
									{
										// Drops the runtime wrapper's reference to the connection
										// point; nulling both fields afterwards is what makes the
										// next add run Init.
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
							}
							while (i < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast happens here, so an object that does not implement IConnectionPointContainer
		/// fails at construction rather than on first add; no connection is made until a handler is
		/// added.
		/// </summary>
		public IGxFileFilterEvents_EventProvider(object connectionPointContainer)
		{
			this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	
	/// <summary>
	/// The Guid is the COM class ID the runtime uses to create the object, and
	/// ClassInterfaceType.None means members are reached through the implemented interfaces.
	/// Besides TypeID and Description, this type manages child native types.
	/// </summary>
	[Guid("3037BECC-165C-48C8-868B-0E7CDCD342D5"),
	 ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class ComplexNativeTypeClass : ComplexNativeType, ESRI.ArcGIS.Geodatabase.INativeType, ESRI.ArcGIS.Geodatabase.IComplexNativeType
	{
		/// <summary>
		/// Extern with InternalCall has no managed body; the runtime forwards the call to the COM
		/// object and returns the UID as an interface pointer.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Description
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The child is passed in as an interface pointer, so any object implementing INativeType
		/// can be added.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddChild([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INativeType child);
		/// <summary>
		/// Index is a plain int; which range is valid is decided by the COM object, and NumChildren
		/// reports the current count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.INativeType GetChild([System.Runtime.InteropServices.In] int Index);
		public virtual extern int NumChildren
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	/// <summary>
	/// Same native-type pattern, with only the TypeID and Description of INativeType.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FCanCreate),
	 Guid("B1431594-098A-11D4-A676-0008C7DF88DB")]
	[ComImport()]
	public class DataGraphNativeTypeClass : DataGraphNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Description
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	/// <summary>An enumerator over the children of a GxObject.</summary>
	[Guid("D8B883F2-D005-4EC4-9A95-B9735660B78D"), 
	 ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class EnumGxObjectClass : EnumGxObject, IEnumGxObject
	{
		#region "Methods"
		/// <summary>Returns the next GxObject in the enumeration.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGxObject Next();
		/// <summary>Resets the enumerator.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		#endregion
	}
	
	/// <summary>
	/// Another native-type wrapper exposing only the two read-only INativeType properties.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FCanCreate),
	 Guid("952DAF6E-4A64-4E29-9818-064EE899B13E")]
	[ComImport()]
	public class FdpFileNativeTypeClass : FdpFileNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		#region "Properties"
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Description
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
	}
	/// <summary>
	/// Same two read-only properties as the other native-type wrappers, under its own class ID.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FCanCreate),
	 Guid("9AC4E0EB-90FE-42A3-A688-AFFFE16F1D52")]
	[ComImport()]
	public class FileNativeTypeClass : FileNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		#region "Properties"
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Description
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
	}
	/// <summary>
	/// Native-type wrapper with the same shape as the file and tool variants, differing only in
	/// class ID.
	/// </summary>
	[Guid("983B714E-116F-4249-8062-4B940ED1D215"),
	 ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class FolderNativeTypeClass : FolderNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		#region "Properties"
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Description
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
	}	
	/// <summary>Metadata synchronizer for GeographicNetwork-specific metadata</summary>
	[Guid("270C5887-97AF-4C2A-9AFF-C9E893BFF73A"), 
	 ClassInterface(ClassInterfaceType.None), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class GNSynchronizerClass : GNSynchronizer, ESRI.ArcGIS.Geodatabase.IMetadataSynchronizer
	{
		#region "Properties"
		/// <summary>
		/// Returned as a BSTR, which the marshaler converts to a managed string.
		/// </summary>
		public virtual extern string Name
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern ESRI.ArcGIS.esriSystem.UID ClassID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
		#region "Methods"
		/// <summary>
		/// Value is marshaled as a VARIANT, so any boxed value that maps to a VARIANT type can be
		/// passed alongside the property set and item description.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IXmlPropertySet PropertySet, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemDesc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		#endregion
	}
	
	/// <summary>GeographicNetwork metadata validator</summary>
	[Guid("8DC9C31A-4323-408E-91A4-B2C6F12275B8"), 
	 ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class GNValidatorClass : GNValidator, IMetadataValidator
	{
		#region "Methods"
		/// <summary>
		/// The verdict comes back as the bool result and the explanation through the out BSTR;
		/// silent is passed to the COM object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Validate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [System.Runtime.InteropServices.In] bool silent, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string failureReasons);
		#endregion
	}	
	
	[Guid("B2B01BAC-9FB7-4F5A-971A-7CA3A58279E0"), 
	 ClassInterface(ClassInterfaceType.None), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class GPToolboxNativeTypeClass : GPToolboxNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		#region "Properties"
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Description
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
	}
	
	[Guid("4F4AE537-051A-4A54-B82C-A38F3278DDB2"), 
	 ClassInterface(ClassInterfaceType.None), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class GPToolNativeTypeClass : GPToolNativeType, ESRI.ArcGIS.Geodatabase.INativeType
	{
		#region "Properties"
		public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Description
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
	}
	     		 
	/// <summary>
	/// Implements many catalog, server and metadata interfaces; members implemented explicitly
	/// below are reachable only through a reference of that interface type.
	/// </summary>
	[Guid("82FACE5C-9833-485D-9E1A-D7206C54F6CD"), 
	 ClassInterface(ClassInterfaceType.None), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class GxAGSCatalogClass : GxAGSCatalog, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSCatalog, IGxThumbnail, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit
	{
	    /// <summary>
	    /// These three IGxObject members are explicit implementations, visible only after casting
	    /// to IGxObject.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		#region "Methods"
		/// <summary>
		/// Parent and catalog are both passed as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject Parent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxCatalog pCatalog);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newShortName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		/// <summary>
		/// hParent carries the OLE_HANDLE alias, a window handle passed as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Name and value are in/out references: the caller passes variables that the COM object
		/// overwrites, with value crossing as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([System.Runtime.InteropServices.In] int index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditServerObjectProperties([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		/// <summary>
		/// IGxAGSObject2 and IGxAGSObject3 declare members with the same names; explicit
		/// implementations keep them apart, so the interface the caller casts to picks which one
		/// runs.
		/// </summary>
		extern ESRI.ArcGIS.GISClient.IAGSServerObjectName IGxAGSObject2.AGSServerObjectName
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGxAGSObject2.EditServerObjectProperties([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		extern string IGxAGSObject2.Status
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject2.NumInstancesRunning
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject2.NumInstancesInUse
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.GISClient.IAGSServerObjectName IGxAGSObject3.AGSServerObjectName
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGxAGSObject3.EditServerObjectProperties([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		extern string IGxAGSObject3.Status
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject3.NumInstancesRunning
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject3.NumInstancesInUse
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// ServerObjectType is the one member here that only IGxAGSObject3 adds.
		/// </summary>
		extern string IGxAGSObject3.ServerObjectType
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
		#region "Properties"
		/// <summary>
		/// Metadata is read and written as an IPropertySet interface pointer; CanEditMetadata below
		/// reports whether writing is allowed.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		public virtual extern bool CanEditMetadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
		#region "Methods"
		/// <summary>
		/// The action enum and the interval are passed by value to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);
		#endregion

        /// <summary>
        /// FullName is an explicit IGxObject implementation, while Name on the next line is public
        /// and callable directly on the class.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
#pragma warning restore 1591

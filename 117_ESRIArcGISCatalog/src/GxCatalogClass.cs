/*
 * Exposes the COM catalog root to managed code. Each member is an extern InternalCall that the
 * runtime forwards to the COM object created from the class Guid, so no logic runs in managed
 * code. One object fills many roles: catalog, tree node, container, paste target, file,
 * property-sheet listener, connection-point container and factory list. ComSourceInterfaces names
 * two event source interfaces in a null-separated, null-terminated list, which lets the
 * IGxCatalogEventsDisp_Event and IGxCatalogEvents_Event events be subscribed with ordinary +=
 * handlers. Selection and the IGxObject members Parent, InternalObjectName, ClassID and FullName
 * are explicit and need a cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Implementation for the 'esriCatalog.GxCatalog.1' Interface.
	/// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcGIS.Catalog.IGxCatalogEventsDisp\0ESRI.ArcGIS.Catalog.IGxCatalogEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BDBBB40C-D0B2-11D1-AED9-080009EC734B")]
	public class GxCatalogClass : GxCatalog, IGxCatalog, IGxCatalogEventsDisp_Event, IGxCatalogWorkspace, IGxCatalogDefaultDatabase, IGxObject, IGxObjectUI, IGxObjectContainer, IGxObjectEdit, IGxPasteTarget, IGxFile, ESRI.ArcGIS.Framework.IComPropertySheetEvents, ESRI.ArcGIS.Display.IConnectionPointContainer, IGxObjectFactories, IGxPasteTargetHelper, IGxDataElement, IGxDataElementHelper, IGxObjectSort, IGxCatalogEvents_Event
	{
	    /// <summary>
	    /// Explicit, so read it as ((IGxCatalog)catalog).Selection.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxSelection ESRI.ArcGIS.Catalog.IGxCatalog.Selection { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// This Close() and the later Close(bool saveChanges) are overloads distinguished only by
		/// that parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		/// <summary>
		/// The folder path is marshalled as a BSTR, and the result comes back as an IGxFolder
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxFolder ConnectFolder([In, MarshalAs(UnmanagedType.BStr)] string folderPath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisconnectFolder([In, MarshalAs(UnmanagedType.BStr)] string folderPath);

		/// <summary>
		/// ObjectAdded, ObjectDeleted, ObjectChanged and ObjectRefreshed each take one IGxObject
		/// interface pointer and return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ObjectAdded([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ObjectDeleted([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ObjectChanged([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ObjectRefreshed([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

		/// <summary>
		/// The full name comes back as a BSTR converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ConstructFullName([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

		/// <summary>
		/// The result is a VARIANT whose managed type is set on the COM side. numFound is out-only,
		/// so its prior value is never sent; read it and check the result's type before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetObjectFromFullName([In, MarshalAs(UnmanagedType.BStr)] string FullName, out int numFound);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenWorkspaceFolder([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceFolderPath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// ComAliasName only records OLE_HANDLE from the type library; the window handle is
		/// marshalled as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// This CanPaste and Paste pair takes a whole name enumeration with an in/out move flag;
		/// the overloads further down take one name plus a target object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void New();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open();

		/// <summary>
		/// Overload of the parameterless Close above; saveChanges is passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In] bool saveChanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Edit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		/// <summary>
		/// Both the getter and the setter marshal the path as a BSTR.
		/// </summary>
		public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnApply();

		/// <summary>
		/// ppEnum is out-only: the caller's variable is not sent and receives a new enumerator
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by ref because the COM signature takes a pointer to the interface ID; the
		/// connection point for that ID comes back through ppCP.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// All three factory members select a factory by int index; the two get_ methods are
		/// indexed-property accessors written as plain methods, which is how C# reaches a COM
		/// property that takes a parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableGxObjectFactory(int index, bool Enabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_GxObjectFactoryCLSID([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObjectFactory get_GxObjectFactory([In] int index);

		/// <summary>
		/// Here moveOperation is out, not ref: the caller's value is never sent, it is only
		/// received, unlike the enumeration overload above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name, [In, MarshalAs(UnmanagedType.Interface)] IGxObject Target, out bool moveOperation);

		/// <summary>
		/// moveOperation is ref here, so it goes in and can come back changed; the flag filled by
		/// the helper CanPaste can be passed straight in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name, [In, MarshalAs(UnmanagedType.Interface)] IGxObject Target, [In, Out] ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement GetDataElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEBrowseOptions browseOptions);

		/// <summary>
		/// Full and base property retrieval both return nothing; results show up only on the
		/// dataElement object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEFullProperties([In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEBaseProperties([In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

        /// <summary>
        /// Explicit IGxObject member, so reading it needs a cast, while Name below is public.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

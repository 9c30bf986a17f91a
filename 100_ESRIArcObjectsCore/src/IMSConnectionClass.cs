/*
 * Declares a creatable COM class for a catalog connection object. Every member is extern with
 * InternalCall, so the bodies run in native code behind the class GUID. Some members are public
 * and some are explicit interface implementations. Those declared with the ESRI.ArcGIS.Catalog or
 * esriSystem types, such as Parent, InternalObjectName, ClassID and FullName, are reachable only
 * after casting to that interface. Connect and Disconnect have a public form and an explicit
 * IGxRemoteConnection form. GetPropByIndex has a public form and an explicit IGxObjectProperties
 * form.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// FCanCreate lets new construct the native object from this GUID, and ClassInterfaceType.None
	/// keeps any generated class interface from being exposed, so callers use the listed
	/// interfaces.
	/// </summary>
	[ComImport]
	[Guid("519DBF3E-67BD-4243-8EF5-F98DF19862A2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class IMSConnectionClass : IMSConnection, IGxObject, IGxObjectContainer, IIMSConnection, IIMSConnection2, INativeTypeInfo, IGxObjectEdit, IGxObjectProperties, IGxObjectUI, IGxObjectWizard, IGxRemoteConnection
	{
	    /// <summary>
	    /// Explicit implementation: a variable typed as the class does not show Parent, so cast to
	    /// IGxObject first. The same applies to the two lines below.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In] [MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Child);

		/// <summary>
		/// These public versions are what a reference typed as the class calls. The explicit
		/// IGxRemoteConnection versions further down answer calls made through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// The parent window handle is declared as an int under the OLE_HANDLE alias, so it crosses
		/// as a 32-bit value; Invoke takes its handle the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// This version returns name and value through out parameters. The explicit
		/// IGxObjectProperties version below uses ref, so its caller must initialize both variables
		/// before the call, as C# requires for ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);

		/// <summary>
		/// Values are marshaled as VARIANTs, which lets GetProperty and SetProperty carry any boxed
		/// value the native side accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Invoke([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParentWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGxRemoteConnection.Connect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGxRemoteConnection.Disconnect();
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        /// <summary>
        /// FullName is visible only through IGxObject, while Name below is public and has only a
        /// getter.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

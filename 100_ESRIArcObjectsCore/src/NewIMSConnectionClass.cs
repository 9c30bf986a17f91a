/*
 * Exposes a native COM catalog object to managed code. Creating NewIMSConnectionClass makes the
 * runtime instantiate the COM class whose CLSID is in the Guid attribute, and every extern member
 * marked InternalCall is forwarded to that object instead of running in managed code. The class
 * holds no managed state. It serves the catalog object, object UI, basic object, property and
 * wizard interfaces, so a caller can attach it under a parent in a catalog, read and write named
 * properties, and launch its wizard from a parent window. Strings cross as BSTRs, values as
 * VARIANTs and objects as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// TypeLibType 2 is the FCanCreate flag, which marks the coclass as creatable. With ComImport
	/// and no class interface, the object is reached only through its listed interfaces or its
	/// public extern members.
	/// </summary>
	[TypeLibType(2)]
	[Guid("85946D27-CF79-4088-8236-EA7B15038CA4")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NewIMSConnectionClass : ESRI.ArcObjects.Core.NewIMSConnection, IGxObject, IGxObjectUI, IGxBasicObject, IGxObjectProperties, IGxObjectWizard
	{
	    /// <summary>
	    /// These explicit getters are visible only after a cast to IGxObject. Parent and
	    /// InternalObjectName come back as COM interface pointers.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		/// <summary>
		/// The public overload returns the name and value as out parameters. The explicit
		/// IGxObjectProperties overload further down takes them as in-out refs, so the body that
		/// runs depends on whether the caller holds the class or the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Name is marshaled as a BSTR and Value as a VARIANT, so Value must be a type a VARIANT
		/// can carry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The parent window handle is passed as a 32-bit int aliased to OLE_HANDLE.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Invoke([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")][In] int hParentWnd);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        /// <summary>
        /// FullName is reached only through IGxObject, while Name is public and virtual on the
        /// class itself.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

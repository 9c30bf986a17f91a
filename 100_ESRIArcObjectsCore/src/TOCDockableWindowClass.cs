/*
 * Declares a creatable COM class implementing IDockableWindowDef. OnCreate, OnDestroy and four
 * read-only properties are extern InternalCall stubs forwarded to the native object that new
 * creates from the CLSID in Guid. The properties are declared explicitly in the trailing block,
 * each with a getter only, so they are reachable only through an IDockableWindowDef reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{
	[Guid("368131A0-F15F-11D3-A67E-0008C7DF97B9")]
	[ComImport]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TOCDockableWindowClass : TOCDockableWindow, IDockableWindowDef
	{
		/// <summary>
		/// hook is marshaled as an IDispatch pointer rather than as a VARIANT or IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDestroy();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IDockableWindowDef.ChildHWND { [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Name and, on the next line, Caption come back as BSTRs that the marshaler converts to
        /// managed strings.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IDockableWindowDef.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IDockableWindowDef.Caption { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// UserData comes back as a VARIANT, so the caller gets whatever boxed value or COM object
        /// the native side holds, typed as object.
        /// </summary>
        extern object global::ESRI.ArcGIS.Framework.IDockableWindowDef.UserData { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

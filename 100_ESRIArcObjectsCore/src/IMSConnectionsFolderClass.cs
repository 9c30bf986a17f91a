/*
 * Declares a creatable COM class for a catalog folder that holds connection entries. The class
 * also takes pasted names and exposes a settable Path. Each member is extern with InternalCall and
 * runs in native code found by the class GUID. The IGxObject members Parent, InternalObjectName,
 * ClassID and FullName are explicit implementations, so they need a cast. CanPaste has a public
 * version and an explicit IGxPasteTarget version.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// FCanCreate permits construction with new, and ClassInterfaceType.None exposes the object
	/// through its listed interfaces only.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D8AD0BCC-B71B-459B-87F3-D8AED7629168")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class IMSConnectionsFolderClass : IMSConnectionsFolder, IGxObject, IGxObjectContainer, IGxPasteTarget, IFileName, IGxObjectUI, IGxRemoteContainer
	{
	    /// <summary>
	    /// Explicit implementations: these three getters are reachable only through an IGxObject
	    /// reference.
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
		/// CanPaste and Paste take moveOperation by ref, marked In and Out, so the caller's value
		/// goes in and the native side may overwrite it. The explicit IGxPasteTarget.CanPaste below
		/// has the same shape and answers calls made through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In] [MarshalAs(UnmanagedType.Interface)] IEnumName names, [In] [Out] ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In] [MarshalAs(UnmanagedType.Interface)] IEnumName names, [In] [Out] ref bool moveOperation);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Catalog.IGxPasteTarget.CanPaste([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);

        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Path is the only property in this class with both a getter and a setter, and both run in
	    /// native code.
	    /// </summary>
	    public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}

/*
 * Wraps a COM list of extensions. Extensions are added as interface pointers, counted and read
 * back by position, and also found by a name or ID. Both the IExtensionArray and IExtensionManager
 * interfaces are answered by the same COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[Guid("21D5BD79-37C5-4CBB-9DC4-2C20A0EF4D57")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ExtensionArrayClass : ExtensionArray, IExtensionArray, IExtensionManager
	{
		//
		// IExtensionArray implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.Interface)] IExtension ipExtension);

		/// <summary>
		/// ExtensionCount is a read-only property whose getter calls into the COM object on every
		/// read.
		/// </summary>
		public virtual extern int ExtensionCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// SpecialName marks this method as the getter of an indexed property; C# cannot declare
		/// indexed properties here, so callers call get_Extension(index) directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IExtension get_Extension([In] int index);

		/// <summary>
		/// Returns the class ID of the extension at the same index as a UID object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_ExtensionCLSID([In] int index);

		/// <summary>
		/// nameOrID is marshaled as a VARIANT, so the COM object receives whatever the marshaler
		/// converts and does the matching itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IExtension FindExtension([In, MarshalAs(UnmanagedType.Struct)] object nameOrID);
	}
}

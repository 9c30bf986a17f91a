/*
 * Declares a COM-imported coclass whose property accessors have no managed body. Each get or set
 * is routed by the runtime to the native toolbar item object that the Guid attribute identifies.
 * All IToolbarItem2 members are explicit implementations, so they can be reached only through an
 * IToolbarItem2 reference, not through a ToolbarItemClass variable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ToolbarControl
{
	/// <summary>
	/// Summary description for ToolbarItemClass.
	/// </summary>
	[ComImport,
		Guid("55AD5857-C8F2-4432-A8AA-6D03A085A599"),
		ClassInterface(ClassInterfaceType.None)]
	public class ToolbarItemClass:ToolbarItem,IToolbarItem,IToolbarItem2, ISupportErrorInfo
	{
		/// <summary>
		/// Command has only a getter, as do UID and Menu, so callers can read the item's command
		/// but cannot replace it through this interface.
		/// </summary>
		extern ICommand IToolbarItem2.Command
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern UID IToolbarItem2.UID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IToolbarItem2.Group
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IToolbarItem2.GroupSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern esriCommandStyles IToolbarItem2.Style
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// CustomProperty is marshaled as a VARIANT in both directions, so a value set here reaches
		/// native code as a VARIANT.
		/// </summary>
		extern object IToolbarItem2.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern IToolbarMenu IToolbarItem2.Menu
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}

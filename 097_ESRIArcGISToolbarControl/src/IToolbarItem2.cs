// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.SystemUI;
	
	/// <summary>
	/// Stands alone rather than extending IToolbarItem, and is IUnknown-based. The runtime calls
	/// each accessor by its vtable slot, which comes from declaration order, so reordering members
	/// misroutes every later call.
	/// </summary>
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("a295a3cb-15c2-41cb-86f9-aee31512e89d")]
	public interface IToolbarItem2
	{
		ICommand Command
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		UID UID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Group, GroupSpacing, Style and CustomProperty each take a getter slot and then a setter
		/// slot. Command, UID and Menu take only a getter.
		/// </summary>
		bool Group
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		int GroupSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		esriCommandStyles Style
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Marshalled as a VARIANT in both directions, so the value must be a type a VARIANT can
		/// carry.
		/// </summary>
		object CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		IToolbarMenu Menu
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

	}
}

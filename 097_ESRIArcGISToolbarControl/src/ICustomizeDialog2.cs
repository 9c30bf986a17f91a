/*
 * Declares the managed COM view of a customize dialog interface that adds SetWindowPosition to
 * ICustomizeDialog. The runtime routes every call to the COM object, so none of these members has
 * a C# body. Each inherited member is declared again with new because a .NET interface does not
 * carry its base's vtable slots into a COM import. Those slots therefore have to be listed again,
 * in the base's order, before the added method.
 */
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[Guid("8fac651f-f709-45b4-954f-0ee2f5ace78d")]
	[TypeLibType(((short)(256)))]
	public interface ICustomizeDialog2 : ESRI.ArcGIS.ToolbarControl.ICustomizeDialog
	{
		/// <summary>
		/// The parent window handle is passed as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void StartDialog([In] int hWndParent);

		[DispId(1610678273)]
		new string CommandsCategory
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610678275)]
		new string ToolbarsCategory
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void CloseDialog();

		[DispId(1610678278)]
		new bool IsDialogActive
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678279)]
		new string DialogTitle
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// This property is read-only here. Its value is changed only through
		/// SetDoubleClickDestination, and both members pass the object as a raw IUnknown pointer.
		/// </summary>
		[DispId(1610678281)]
		new object DoubleClickDestination
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetDoubleClickDestination([In] [MarshalAs(UnmanagedType.IUnknown)] object pToolbarControl);

		[DispId(1610678283)]
		new bool ShowAddFromFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610678285)]
		new string MenusCategory
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// This method is declared last so its slot follows all the inherited ones; moving it
		/// higher would shift the vtable offsets of the members below it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetWindowPosition([In] int Left, [In] int Top);
	}
}

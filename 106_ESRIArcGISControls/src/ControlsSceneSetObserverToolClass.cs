/*
 * Gives managed code a typed handle on a registered COM object: constructing the class activates
 * the coclass named by the Guid, and each member, having no managed body, is dispatched by the
 * runtime to that object. The ICommand half exposes display properties, OnCreate and OnClick, and
 * the ITool half takes mouse, keyboard, context-menu and repaint events and reports a cursor
 * handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// No class interface is generated, so COM sees this object only as ICommand and ITool.
	/// </summary>
	[Guid("C609E3BA-8585-4272-BF63-192257012E6E"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsSceneSetObserverToolClass : ControlsSceneSetObserverTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
		public virtual extern bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The BStr return attribute makes the marshaler build a .NET string from the COM BSTR.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Bitmap and Cursor hand back native handles typed as OLE_HANDLE and held in an int.
		/// </summary>
		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Hook must be an object that COM can reach through IDispatch, since that is how it is
		/// marshaled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnClick();
		public virtual extern int Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		/// <summary>
		/// The mouse arguments pass through as ints, and only the COM object gives the button and
		/// shift values their meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnDblClick();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnKeyUp([In] int keyCode, [In] int shift);
		/// <summary>
		/// The COM object decides the bool result, and it is returned unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool OnContextMenu([In] int x, [In] int y);
		/// <summary>
		/// hdc carries a device context handle as an int under the same OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Deactivate();
	}
}

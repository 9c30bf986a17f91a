/*
 * Lets managed code create the native ControlsLayerTransparencyCommand coclass and drive it
 * through the ArcGIS ICommand interface. Every property and method is an extern InternalCall
 * forwarded over COM interop, so all behaviour and state live in the native object. A host hands
 * the command its hook through OnCreate and reads text, bitmap, category and Enabled to build its
 * UI. It calls OnClick when the user picks the command.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The GUID picks which native coclass new creates. A different GUID would bind this wrapper to
	/// a different object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("A72B645A-08A9-4A88-8981-11754A1DB986")]
	public class ControlsLayerTransparencyCommandClass : ESRI.ArcGIS.Controls.ControlsLayerTransparencyCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		/// <summary>
		/// This is read-only and not cached, so a host polling it sees the native object's current
		/// answer.
		/// </summary>
		public virtual extern bool Enabled
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Checked has only a getter, so only the native side can change it.
		/// </summary>
		public virtual extern bool Checked
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string Name
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Caption, like the other text getters, crosses as a BSTR and is converted on every read.
		/// </summary>
		public virtual extern string Caption
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Tooltip
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Message
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string HelpFile
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Pairs with HelpFile as a context number inside that file. The two values are fetched by
		/// separate calls.
		/// </summary>
		public virtual extern int HelpContextID
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// An OLE_HANDLE for the button image, passed as a plain int.
		/// </summary>
		public virtual extern int Bitmap
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}
		public virtual extern string Category
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The hook crosses as IDispatch. It is the only input the command gets from its host, so
		/// it is what the native side can use to reach the host's map or layers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
		/// <summary>
		/// Takes and returns nothing, so its effect shows only in the host's state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}

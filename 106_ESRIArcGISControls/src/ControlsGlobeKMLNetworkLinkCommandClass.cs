/*
 * Declares a .NET wrapper for a COM class that exposes the ICommand members. No member has a
 * managed body: each is an extern InternalCall, so every property read and method call goes to the
 * COM object behind this wrapper. String properties are marshalled from COM BSTRs, and Bitmap
 * returns a handle as a plain int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Calling new on this class makes the runtime create the COM object registered under this
    /// Guid. ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the implemented interfaces.
    /// </summary>
    [ComImport]
    [Guid("DB93041D-4BB3-4844-BE00-80F843029D5D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsGlobeKMLNetworkLinkCommandClass : ControlsGlobeKMLNetworkLinkCommand, ICommand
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
		/// The int carries an OLE_HANDLE, a raw handle value and not a managed image, so it has no
		/// meaning as a number.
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
		/// The hook is marshalled as IDispatch, so any late-bound COM object can be passed, and the
		/// COM side decides what it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In][MarshalAs(UnmanagedType.IDispatch)] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
    }
}

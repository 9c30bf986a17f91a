/*
 * Wraps a COM command bar whose extern members the runtime forwards to the COM object created from
 * the class Guid. Through ICommandBar it adds, creates, finds and pops up items, through
 * IWindowPosition it docks and moves the bar, and through ICommandItem it exposes the bar's own
 * caption and command. Several methods take optional parameters: the ref object Index arguments
 * are variants the caller may omit, and others carry C# defaults such as zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class CommandBarClass.

	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A37EF60A-59B9-4599-8621-AC81112DF947")]
	[ComImport]
	public class CommandBarClass : CommandBar, ICommandItem, ICommandBar, IWindowPosition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Execute();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh();

		/// <summary>
		/// Index is a ref variant marked Optional; the returned ICommandItem is the item the COM
		/// object created for cmdID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICommandItem Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID cmdID, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICommandBar CreateMenu([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Index);

		/// <summary>
		/// FaceID, Action and Index are all optional; Name is the only required argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICommandItem CreateMacroItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FaceID, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Action, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Index);

		/// <summary>
		/// identifier is a variant, so whatever the COM side accepts as an identifier can be
		/// passed; noRecurse defaults to false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In] bool noRecurse = false);

		/// <summary>
		/// X and Y default to 0, so Popup() passes zero coordinates to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICommandItem Popup([In] int X = 0, [In] int Y = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Dock([In] esriDockFlags dockFlags, [In, Optional, MarshalAs(UnmanagedType.Interface)] ICommandBar referenceBar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsVisible();

		/// <summary>
		/// Width and Height default to 0, so Move(left, top) passes zeros for the size.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Move([In] int Left, [In] int Top, [In] int Width = 0, [In] int Height = 0);
        /// <summary>
        /// Count and the indexer are read-only; items are added only through Add, CreateMenu and
        /// CreateMacroItem.
        /// </summary>
        public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern ICommandItem this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Caption is read-write, while Command is read-only.
        /// </summary>
        public virtual extern string Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.SystemUI.ICommand Command { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

/*
 * Exposes a native COM operation object to managed code. Do, Undo and Redo, the undo and redo
 * availability flags and the menu text are all forwarded to the COM class named by the Guid
 * attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(2)]
	[Guid("35920C4D-019E-464D-841F-BAAD21A4E1BD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NewLinkElementOperationClass : ESRI.ArcObjects.Core.NewLinkElementOperation, IElementOperation, IOperation, INewLinkElementOperation
	{
		/// <summary>
		/// The public Do, Undo and Redo serve callers that hold the class. The explicit IOperation
		/// versions below serve callers that hold IOperation, and both sets dispatch to the same
		/// native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Do();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Undo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOperation.Do();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOperation.Undo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOperation.Redo();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.SystemUI.IOperation.MenuString {[return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// CanUndo and CanRedo exist only as explicit IOperation members, so a caller must cast to
        /// IOperation before checking them.
        /// </summary>
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

/*
 * Declares a creatable COM track-point operation with every member forwarded by InternalCall to
 * the native object. Do, Undo and Redo appear twice. The public versions serve IOperation and any
 * listed interface with matching signatures, while the explicit IEditOperation copies take calls
 * made through that interface. Init takes a tracking tool and a point and returns nothing, so the
 * operation's state lives natively.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TrackPointOperation
	/// </summary>
	[Guid("81DA63DD-D15C-4D2F-833C-547B991B81D6")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TrackPointOperationClass : TrackPointOperation, IOperation, ITrackPointOperation, IEditOperation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Do();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Undo();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redo();
		
		/// <summary>
		/// Both arguments cross as interface pointers, and no managed field keeps them, so any
		/// reference held between Init and Do is native.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init(
							[In] [MarshalAs(UnmanagedType.Interface)] ITrackingTool tool, 
							[In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
		
		/// <summary>
		/// Calls made through an IEditOperation reference reach these three copies rather than the
		/// public methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEditOperation.Do();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEditOperation.Undo();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEditOperation.Redo();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.SystemUI.IOperation.MenuString {[return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// CanUndo and CanRedo, like MenuString above, are get-only and explicit, so they can be
        /// read only through the fully qualified IOperation reference and never directly on the
        /// class.
        /// </summary>
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

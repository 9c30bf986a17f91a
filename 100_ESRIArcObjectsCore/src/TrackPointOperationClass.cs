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
		/// <summary>
		/// These public Do, Undo and Redo serve IOperation; IEditOperation has its own explicit Do,
		/// Undo and Redo below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Do();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Undo();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redo();
		
		/// <summary>
		/// Init supplies the tracking tool and point the operation uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init(
							[In] [MarshalAs(UnmanagedType.Interface)] ITrackingTool tool, 
							[In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
		
		/// <summary>
		/// Reached only through an IEditOperation reference, not through the public Do.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEditOperation.Do();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEditOperation.Undo();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEditOperation.Redo();
	}
}

/*
 * Binds a creatable COM selection tracker to .NET. A host feeds it mouse and key events through
 * the On* members, asks HitTest and QueryCursor about a point, paints it with Draw, and reads
 * feedback objects for moves and resizes. Every call forwards to the one COM object activated from
 * the Guid, so the event calls and queries share its state.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// The LineTrackerClass coclass exposes the following interfaces:
	/// - ISelectionTracker
	/// </summary>
	[TypeLibType(2)]
	[Guid("8AB7FBE3-D871-11D0-8389-080009B996CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LineTrackerClass : LineTracker,  ISelectionTracker
	{		
		
		// The following functions wrap the ISelectionTracker members
		
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int QueryCursor(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point);

		/// <summary>
		/// HitTest returns an esriTrackerLocation enum value for the point, while QueryCursor
		/// returns an OLE_HANDLE carried as int.
		/// </summary>
		[return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriTrackerLocation HitTest(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDisplay Display, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hDC, 
			[In, ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle")] 
			esriTrackerStyle Style);

		/// <summary>
		/// Button, Shift, X and Y pass through as raw ints; OnMouseMove and OnMouseUp take the same
		/// four values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown(
			[In] 
			int Button, 
			[In] 
			int Shift, 
			[In] 
			int X, 
			[In] 
			int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove(
			[In] 
			int Button, 
			[In] 
			int Shift, 
			[In] 
			int X, 
			[In] 
			int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp(
			[In] 
			int Button, 
			[In] 
			int Shift, 
			[In] 
			int X, 
			[In] 
			int Y);

		/// <summary>
		/// The key handlers and Deactivate return the COM bool result to the caller unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyDown(
			[In] 
			int keyCode, 
			[In] 
			int Shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyUp(
			[In] 
			int keyCode, 
			[In] 
			int Shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();

		/// <summary>
		/// moveFeedback is passed in and out by reference, so the COM object may read the caller's
		/// feedback object and replace it. QueryResizeFeedback does the same for resizes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryMoveFeedback(
			[In, Out, MarshalAs(UnmanagedType.Interface)] 
			ref IDisplayFeedback moveFeedback);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryResizeFeedback(
			[In, Out, MarshalAs(UnmanagedType.Interface)] 
			ref IDisplayFeedback resizeFeedback);
	}
}

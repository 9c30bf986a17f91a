using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	#region ClassInterface: IPolygonMovePointFeedback
	/// <summary>
	/// Use this class to provide feedback to a user to show the current state of the polygon while the user is editing.
	/// </summary>
	[ComImport, Guid("7A8276CE-5483-11D1-B6CF-080009B996CC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PolygonMovePointFeedbackClass : PolygonMovePointFeedback, IPolygonMovePointFeedback
	{
		#region Methods
		/// <summary>
		/// Use this method to redraw the polygon that is currently being edited.
		/// </summary>
		/// <param name="hDC">Handle of the device context on which to draw. May be the hDC provided by the screen display in Windows.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
		/// <summary>
		/// Use this method to move the point that is currently being edited.
		/// </summary>
		/// <param name="Point">Point to move vertex to.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// Use this method to start the feedback object.
		/// </summary>
		/// <param name="Polygon">The polygon being edited.</param>
		/// <param name="pointIndex">The vertex being moved.</param>
		/// <param name="Point">Point to move the vertex to.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Start([In, MarshalAs(UnmanagedType.Interface)] IPolygon Polygon, [In] int pointIndex, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// Ends the drag begun with Start and hands back the resulting polygon, so call it after
		/// the last MoveTo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPolygon Stop();
		#endregion
	    public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
	#endregion
}

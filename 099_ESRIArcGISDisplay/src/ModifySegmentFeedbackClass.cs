/*
 * Wraps a COM feedback object for modifying one segment, with extern InternalCall members
 * forwarded to the COM object for the class Guid. Start takes the segment, a flag atFrom and a
 * point, and MoveTo then passes further points. Stop takes a point and returns an ISegment, and
 * Abort takes no arguments and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8905F885-499D-4B92-9987-DFE6A8F0AC0C")]
	public class ModifySegmentFeedbackClass : ModifySegmentFeedback, IDisplayFeedback, IDisplayFeedback2, IModifySegmentFeedback
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// These explicit implementations serve calls made through an IDisplayFeedback2 reference,
		/// and the public Refresh and MoveTo above serve the rest.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplayFeedback2.Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplayFeedback2.MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// atFrom is the only plain bool argument in this class and is passed straight to Start
		/// together with the segment and the point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISegment segment, bool atFrom, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.ISegment Stop([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Abort();
	    /// <summary>
	    /// Both accessors are InternalCall, so the IScreenDisplay is held by the COM object and not
	    /// in a managed field.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}

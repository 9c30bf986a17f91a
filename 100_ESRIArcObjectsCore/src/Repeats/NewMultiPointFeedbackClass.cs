/*
 * Exposes native COM feedback for a new multipoint, forwarding Refresh, MoveTo, Start and Stop to
 * the COM class named by the Guid attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(2)]
	[Guid("7A8276C3-5483-11D1-B6CF-080009B996CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NewMultiPointFeedbackClass : ESRI.ArcObjects.Core.NewMultiPointFeedback, INewMultiPointFeedback
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")][In] int hDC);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Point);
		/// <summary>
		/// Unlike the line and polygon feedbacks, Start takes a point collection as well as a
		/// point. This class has no AddPoint, and its Stop returns void.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In][MarshalAs(UnmanagedType.Interface)] IPointCollection Points, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();
	}
}

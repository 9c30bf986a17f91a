/*
 * Exposes a native move-point feedback object to managed code through extern members forwarded to
 * the COM object activated from the class Guid. Start is the only member that receives the
 * polyline, an int pointIndex and a point. MoveTo takes further points, Refresh takes a device
 * context handle, and Stop is the only member that returns a polyline.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2B9F6607-D580-11D2-9F33-00C04F6BC8DD")]
	[ComImport()]
	public class BezierMovePointFeedbackClass : BezierMovePointFeedback, ILineMovePointFeedback
	{

		#region Class Definition
/// <summary>
/// hDC is a handle carried in a 32-bit int tagged OLE_HANDLE rather than in an IntPtr.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Refresh([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void MoveTo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Start([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPolyline Polyline, [System.Runtime.InteropServices.In] int pointIndex, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point) ;
/// <summary>
/// The polyline comes back as an IPolyline interface pointer, which the runtime wraps for managed
/// use.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern IPolyline Stop() ;
		#endregion
	}
}

/*
 * Declares a COM interface derived from IDisplayFeedback. Start receives an envelope and a point,
 * MoveTo receives further points, and Stop returns an IEnvelope. Two enum properties hold an edge
 * choice and a constraint. Each member is a vtable slot, so declaration order binds every call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IResizeEnvelopeFeedback
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("C3182FE1-4FB0-11D1-B6CD-080009B996CC")]
	public interface IResizeEnvelopeFeedback : IDisplayFeedback
	{
		#region Methods
		/// <summary>
		/// new hides IDisplayFeedback.Refresh so this interface gets its own slot, and hDC carries
		/// an OLE_HANDLE device-context handle as a 32-bit integer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void Refresh([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] System.Int32 hDC);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Both arguments cross the boundary as interface pointers marked input-only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope Stop();
		#endregion
	    /// <summary>
	    /// ResizeEdge and Constraint follow Stop in slot order, each with a getter then a setter,
	    /// and carry no marshaling attributes, so their enum values use default marshaling.
	    /// </summary>
	    ESRI.ArcGIS.Display.esriEnvelopeEdge ResizeEdge { get; set; }
	    ESRI.ArcGIS.Display.esriEnvelopeConstraints Constraint { get; set; }
	}
	#endregion
}

/*
 * Declares a COM feedback interface. Start takes a text symbol, the text's geometry, a reference
 * scale, an envelope geometry and a point. MoveTo accepts further points, and Stop returns a
 * single double. Symbol and Display are properties on the same object, and Refresh takes a
 * device-context handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IResizeTextFeedback
	/// <summary>
	/// Derives from IDisplayFeedback and redeclares its Symbol, Display, Refresh and MoveTo slots
	/// first, in the base's order; Display and Refresh with new.
	/// </summary>
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("1C9915FF-239B-49A1-A2F3-C9D0E4173CE1")]
	public interface IResizeTextFeedback : IDisplayFeedback
	{
		#region Methods
		/// <summary>
		/// Both accessors sit on one line, and each keeps its own attribute list, since the getter
		/// returns an interface pointer and the setter receives one.
		/// </summary>
		ESRI.ArcGIS.Display.ISymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Display has only a setter, so this interface cannot hand the display back.
		/// </summary>
		new ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

		/// <summary>
		/// hDC is an OLE_HANDLE carried as Int32.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void Refresh([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] System.Int32 hDC);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// The five inputs are positional. ReferenceScale is a plain double. TextSymbol is typed
		/// ITextSymbol, narrower than the ISymbol of the Symbol property. textGeom and envelope are
		/// both general IGeometry pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ITextSymbol TextSymbol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry textGeom, [System.Runtime.InteropServices.InAttribute()] System.Double ReferenceScale, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry envelope, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Stop returns a double instead of a geometry, so the result reaches the caller as one
		/// number, and a failing HRESULT becomes an exception instead of a sentinel value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Double Stop();
		#endregion
	}
	#endregion
}

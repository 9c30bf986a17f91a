/*
 * Declares the COM-imported core drawing interface. It combines a drawing session started on a
 * device-context handle with a cache ID, calls that draw geometry and text, a SetSymbol call, and
 * properties for the display transformation, clipping, event suppression, filter, palette, handle
 * and illumination. Every member reaches the unmanaged object through the vtable slot that matches
 * its place in the declaration, so reordering or inserting members here would make calls land on
 * the wrong method.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("E6BDB002-4D35-11D0-98BE-00805F7CED21")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplay
	{
		/// <summary>
		/// hDC is a handle passed as an int under the OLE_HANDLE alias, and cacheID is a 16-bit
		/// short.
		/// </summary>
		void StartDrawing([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short cacheID);
		void FinishDrawing();
		void Progress([In] int vertexCount);
		/// <summary>
		/// Point, multipoint, polyline and polygon drawing all take the general IGeometry type, so
		/// the signature does not restrict which shape is passed; only DrawRectangle is typed to
		/// IEnvelope.
		/// </summary>
		void DrawPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);
		void DrawMultipoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);
		void DrawRectangle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);
		void DrawPolyline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);
		void DrawPolygon([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);
		/// <summary>
		/// The text is marshalled as a COM BSTR, and shape is again a general IGeometry.
		/// </summary>
		void DrawText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In, MarshalAs(UnmanagedType.BStr)] string Text);
		void SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);

		// Members the ArcMapUI classes implement explicitly.
		ESRI.ArcGIS.Display.IDisplayTransformation DisplayTransformation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Each accessor carries MethodImplOptions.InternalCall, which marks it as implemented by
		/// the runtime rather than by managed code, so the call is routed to the COM object.
		/// </summary>
		ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// ClipEnvelope and ClipEnvelopes are read-only, while ClipGeometry can also be set;
		/// ClipEnvelopes comes back as an esriSystem ISet.
		/// </summary>
		ESRI.ArcGIS.esriSystem.ISet ClipEnvelopes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		ESRI.ArcGIS.Geometry.IGeometry ClipGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		bool SuppressEvents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		ESRI.ArcGIS.Display.IDisplayFilter Filter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// hPalette and hDC are handles carried as ints under the OLE_HANDLE alias; the palette can
		/// be replaced, but hDC has only a getter.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		int hPalette { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		int hDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
		/// <summary>
		/// IlluminationProps, like the other interface-typed properties, is marshalled as an
		/// interface pointer in both directions.
		/// </summary>
		ESRI.ArcGIS.Display.IIlluminationProps IlluminationProps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
	}
}

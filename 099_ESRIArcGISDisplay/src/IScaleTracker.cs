/*
 * Declares a COM tracker interface with the same mouse, key and deactivate entry points as the
 * rotate tracker. It adds a write-only Display, a read-only Cursor handle, a get-set Origin point
 * and a read-only ScaleFactor. Geometries are handed in through AddGeometry and dropped with
 * ClearGeometry. Properties and methods are interleaved, and because calls bind by slot position,
 * that interleaving must be kept.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IScaleTracker
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("2DC98F3B-38AA-11D3-9F3C-00C04F6BC979")]
	public interface IScaleTracker
	{
		#region Methods
		/// <summary>
		/// Display can only be set, and the interface offers no way to read it back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		ESRI.ArcGIS.Display.IScreenDisplay Display
		{
			[param: System.Runtime.InteropServices.InAttribute()] 			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Cursor is read-only and returns an OLE_HANDLE held in a 32-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678273)]
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		System.Int32 Cursor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Refresh();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnMouseDown();

		/// <summary>
		/// mapPoint crosses as an IPoint interface pointer without an In attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnMouseMove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mapPoint);

		/// <summary>
		/// OnMouseUp, OnKeyDown and Deactivate each return a Boolean, marshaled as a COM boolean.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Boolean OnMouseUp();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Boolean OnKeyDown([System.Runtime.InteropServices.In] System.Int32 keyCode);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Boolean Deactivate();

		/// <summary>
		/// Origin sits between Deactivate and AddGeometry. Moving it would shift every later slot
		/// and send calls to the wrong methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678280)]
		ESRI.ArcGIS.Geometry.IPoint Origin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get; 			[param: System.Runtime.InteropServices.InAttribute()] 			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// AddGeometry takes any IGeometry as input only, and unlike the rotate tracker there is no
		/// AddPoint here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddGeometry([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearGeometry();

		/// <summary>
		/// ScaleFactor is read-only, so the interface exposes the factor but offers no way to set
		/// it. The declaration fixes no range, so zero or negative values are not excluded here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678284)]
		System.Double ScaleFactor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
	}
	#endregion
}

/*
 * Wraps a COM catalog view that exposes a map, its screen display and a displayed layer, and that
 * receives selection, catalog and display-transformation events. Activate gives the view an
 * application and a catalog, while Deactivate and Refresh take no arguments. This class enforces
 * no call order; any order rule belongs to the COM object. The three map accessors are explicit
 * IGxGeographicView2 members, so callers need a reference of that interface type to read them.
 * Every member is extern InternalCall and forwards to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// The CoClass attribute makes new GxGeographicView() create a GxGeographicViewClass that
	/// implements all six listed interfaces.
	/// </summary>
	[Guid("B1DE27B0-D892-11D1-AA81-064342000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxGeographicViewClass))]
	public interface GxGeographicView : IGxView, IGxGeographicView, IGxGeographicView2, IGxSelectionEvents, IGxCatalogEvents, ITransformEvents
	{
	}

	[ComImport]
	[Guid("B1DE27B0-D892-11D1-AA81-064342000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxGeographicViewClass : GxGeographicView, IGxView, IGxGeographicView, IGxGeographicView2, IGxSelectionEvents, IGxCatalogEvents, ITransformEvents
	{
		/// <summary>
		/// Applies returns the COM object's bool answer for the given IGxObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] IGxObject Selection);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IGxApplication Application, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog Catalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// Flag and section are passed through unchanged, with section marshalled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SystemSettingChanged([In] int Flag, [In, MarshalAs(UnmanagedType.BStr)] string section);

		/// <summary>
		/// DisplayedLayer, MapDisplay and Map are get-only and return interface pointers.
		/// </summary>
		extern ILayer IGxGeographicView2.DisplayedLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IScreenDisplay IGxGeographicView2.MapDisplay
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IMap IGxGeographicView2.Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// initiator is passed by reference and marshalled as a VARIANT, so it has to be held in an
		/// object variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSelectionChanged([In, MarshalAs(UnmanagedType.Interface)] IGxSelection Selection, [In, MarshalAs(UnmanagedType.Struct)] ref object initiator);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRefreshAll();

		/// <summary>
		/// Each of the four object handlers takes a single IGxObject, marshalled as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnObjectAdded([MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnObjectDeleted([MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnObjectChanged([MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnObjectRefreshed([MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// Every transform handler receives the IDisplayTransformation that raised the event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

		/// <summary>
		/// VisibleBoundsUpdated and DeviceFrameUpdated also take a sizeChanged flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
	}
}

/*
 * Acts on one found object against a screen display: flash it, zoom to it, identify it, bookmark
 * it, and select or unselect it. Every action takes the display as an argument on each call rather
 * than having it set once.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("50052F3B-0B42-47F1-87F7-B661A186105C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRemoteFindObj
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flash([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
		/// <summary>
		/// The dialog argument crosses as a VARIANT, so the interface itself fixes no type for it
		/// and any COM-compatible value can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifyDialog);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBookmark([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
		/// <summary>
		/// Read-only. The interface does not tie it to Select or Unselect, so any check against it
		/// is up to the caller.
		/// </summary>
		[DispId(1610678276)]
		bool Selectable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unselect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
	}
}

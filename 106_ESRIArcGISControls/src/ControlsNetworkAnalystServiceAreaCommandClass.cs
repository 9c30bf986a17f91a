using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// COM-creatable service area command exposing only ICommand; its members are resolved through
	/// the COM class with this Guid, so signatures must match the type library.
	/// </summary>
	[Guid("E881F2D2-3CFD-4F3B-AFEA-62E5F032F113"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ControlsNetworkAnalystServiceAreaCommandClass : ControlsNetworkAnalystServiceAreaCommand, ICommand {
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Enabled();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_Checked();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Message();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_HelpContextID();
	}
}

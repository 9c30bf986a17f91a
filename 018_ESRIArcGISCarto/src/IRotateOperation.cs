/*
 * Represents an undoable rotation of an active view. It carries the undo-stack members from
 * IOperation plus write-only inputs: name, view, previous and new rotation, and a refresh flag.
 * Those inputs have setters only, so a caller supplies them but cannot read them back through this
 * interface.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.SystemUI;

	[ComImport]
	[Guid("C6431185-806C-11D1-8723-0000F8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRotateOperation: IOperation
	{
		/// <summary>
		/// Repeated from IOperation so the vtable slots line up. These six members must stay first
		/// and in this order.
		/// </summary>
		[DispId(1610678272)]
		string MenuString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678273)]
		bool CanUndo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610678274)]
		bool CanRedo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Do();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Undo();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Redo();
		[DispId(1610743808)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1610743809)]
		IActiveView ActiveView
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// The previous and new rotation are set independently, and with no getters nothing here
		/// relates one to the other.
		/// </summary>
		[DispId(1610743810)]
		double PreviousRotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(1610743811)]
		double Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(1610743812)]
		bool Refresh
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}

// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// The short arguments are InterfaceIsIUnknown (1) and FOleAutomation (0x100). Do, Undo and
	/// Redo from IElementOperation are repeated here because a COM import interface's vtable comes
	/// only from its own declarations, in order.
	/// </summary>
	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("BF4FAD52-798A-11D2-A2D4-080009B6F22B")]
	public interface IElementEditVerticesOperation : IElementOperation
	{
		/// <summary>
		/// The runtime supplies the body, and each call dispatches through the COM slot given by
		/// its position here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Do();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Undo();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Redo();
	}
}

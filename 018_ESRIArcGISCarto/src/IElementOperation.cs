// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// InterfaceType 1 marks this interface IUnknown-based, and TypeLibType 0x100 flags it for
	/// automation. Do, Undo and Redo are redeclared because members inherited from IEditOperation
	/// add no slots to this interface's vtable.
	/// </summary>
	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("4B96A442-FA41-11D0-83AF-080009B996CC")]
	public interface IElementOperation : IEditOperation
	{
		/// <summary>
		/// Do, Undo and Redo must keep this order to match the object's slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Do();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Undo();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Redo();
	}
}

/*
 * Declares a COM interface for an operation object. It has a menu string, CanUndo and CanRedo
 * flags, and Do, Undo and Redo methods. IOperationStack.Do takes an object of this type.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;

	[Guid("80A807AB-7BB9-11D0-87EC-080009EC732A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IOperation
	{
		[DispId(1610678272)]
		string MenuString {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678273)]
		bool CanUndo { get; }
		[DispId(1610678274)]
		bool CanRedo { get; }
		void Do();
		void Undo();
		void Redo();
	}
}

/*
 * Declares a COM interface that accepts IOperation objects through Do. It also offers Undo, Redo,
 * Reset and Remove, which takes an integer index.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;

	[Guid("303EE675-3087-11D2-94C9-080009EEBECB")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IOperationStack
	{
		void Reset();
		void Do([In][MarshalAs(UnmanagedType.Interface)] IOperation operation);
		void Undo();
		void Redo();
		void Remove([In]int index);
	}
}

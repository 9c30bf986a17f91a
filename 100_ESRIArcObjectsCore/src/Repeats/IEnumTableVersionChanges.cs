/*
 * Declares a COM enumerator whose Next returns a pair of ITable pointers, an old one and a new
 * one, through two out parameters. Reset restarts it, and its type-library flags omit
 * FOleAutomation.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("F7F1308A-8F93-40EF-932C-F3F359C221EE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumTableVersionChanges
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next([MarshalAs(UnmanagedType.Interface)] out ITable ppOldTable, [MarshalAs(UnmanagedType.Interface)] out ITable ppNewTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}

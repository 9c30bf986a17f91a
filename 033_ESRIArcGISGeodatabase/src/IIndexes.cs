/*
 * Declares a COM interface that looks up indexes either by name, reporting a position, or by field
 * name, returning an enumerator.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// TypeLibType(256) equals FOleAutomation, and InterfaceType(1) equals InterfaceIsIUnknown.
	/// </summary>
	[ComImport, TypeLibType(256), Guid("2063FD03-4CE0-11D1-89DB-006097AFF44E"), InterfaceType(1)]
	public interface IIndexes
	{
		/// <summary>
		/// The position comes back through out int, while the managed void stands for an HRESULT
		/// that the marshaller turns into an exception on failure.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FindIndex([In][MarshalAs(UnmanagedType.BStr)] string Name, out int pos);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumIndex FindIndexesByFieldName([In][MarshalAs(UnmanagedType.BStr)] string FieldName);
	}
}

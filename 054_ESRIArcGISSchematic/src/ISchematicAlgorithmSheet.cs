/*
 * Declares a dual COM interface with three dispatch methods. Two of them take a class identifier
 * string passed as a BSTR, and the third takes an algorithm interface pointer.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.esriSystem;

	[Guid("9B334DD7-D75F-11D4-8262-00500487CC1A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ISchematicAlgorithmSheet
	{
		/// <summary>
		/// Late-bound callers invoke members by these DispId numbers, so changing a number breaks
		/// IDispatch calls.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPage([In, MarshalAs(UnmanagedType.BStr)] string ClassID);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemovePage([In, MarshalAs(UnmanagedType.BStr)] string ClassID);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Show([MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm Algorithm);
	}
}

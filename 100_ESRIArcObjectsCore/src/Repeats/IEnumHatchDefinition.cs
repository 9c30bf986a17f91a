/*
 * Imports a COM enumerator of hatch definitions, each delivered together with an integer hatch
 * interval.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to hatch definitions and hatch distances sequentially.
	/// </summary>
	[ComImport]
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("300EBF8F-3AC7-47BF-B16B-5ACFAA729DFF")]
	public interface IEnumHatchDefinition
	{
		/// <summary>
		/// Both values come from one call: the interval as a plain int and the definition as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(out int pHatchInterval, [MarshalAs(UnmanagedType.Interface)] out IHatchDefinition pHatchDefinition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}

/*
 * Imports a COM enumerator of INetWeightAssociation objects. Reset is declared before Next, and
 * since vtable slots follow declaration order, swapping them would misroute both calls.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to weight association sequentially.
	/// </summary>
	[InterfaceType(1)]
	[Guid("13D15D41-1119-11D2-B284-0000F878229E")]
	[TypeLibType((short) 256)]
	[ComImport]
	public interface IEnumNetWeightAssociation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetWeightAssociation Next();
	}
}

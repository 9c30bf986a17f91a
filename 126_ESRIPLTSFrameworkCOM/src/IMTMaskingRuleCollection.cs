/*
 * Exposes a read-only, index-based view of masking rules held by a COM object: Count gives the
 * size and Item fetches one rule by index.
 */
namespace ESRI.PLTS.Framework.COM
{
	using ESRI.Production.Engine;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("707DA8E8-DF15-43A4-B5D7-DC04A8F69A59")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IMTMaskingRuleCollection : ESRI.Production.Engine.ICDBObjectCollection
	{
		/// <summary>
		/// The interface is IUnknown-based, so calls bind by declaration order; Count must stay
		/// ahead of Item.
		/// </summary>
		[DispId(1610678272)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMTMaskingRule Item([In] int lIndex);
	}
}

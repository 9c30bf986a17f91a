/*
 * Wraps a COM collection of unit conversions. AddUnitConversion passes an IUnitConversion
 * interface pointer to the native object, and FindUnitConversion returns one for an integer ID;
 * both calls go through COM interop, where a failing HRESULT becomes an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("544A40E2-1F60-445C-A1A0-36457090D700")]
	public class UnitConversionsCollectionClass : UnitConversionsCollection, IUnitConversionsCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddUnitConversion([In] [MarshalAs(UnmanagedType.Interface)] IUnitConversion ipUnitConversion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUnitConversion FindUnitConversion([In] int lID);
	}
}

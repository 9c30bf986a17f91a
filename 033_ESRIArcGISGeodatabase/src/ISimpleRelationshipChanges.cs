/*
 * Declares a COM interface with one read-only property, OldOriginKey, which is marshaled from a
 * VARIANT into object, so its runtime type follows the stored key.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("1438A5CC-BDEF-411A-A201-FE5E7C493A00")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISimpleRelationshipChanges
	{
		[DispId(1610678272)]
		object OldOriginKey
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
	}
}

/*
 * Declares a COM dual interface for an object type. It lets callers look up an attribute by name,
 * create a named attribute of a given esriNgAttributeType, or delete the type.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[Guid("9B334D60-D75F-11D4-8262-00500487CC1A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface INgObjectType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgAttribute GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string attributeName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgAttribute CreateAttribute([In] [MarshalAs(UnmanagedType.BStr)] string attributeName, [In] esriNgAttributeType attributeType);

		/// <summary>
		/// Delete() with no argument passes true for deleteDescendants.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void Delete([In] bool deleteDescendants = true);
	}
}

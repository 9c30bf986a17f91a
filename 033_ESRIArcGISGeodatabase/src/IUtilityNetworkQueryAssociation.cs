/*
 * Looks up related elements on a native network. Contents, Containers, AttachedFeatures and
 * Structures each take an element type and one 64-bit EID, and return the related EIDs and their
 * element types as two VARIANT out values typed object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface IUtilityNetworkQueryAssociation 
	/// </summary>
	[Guid("51B3F4F7-B1B8-4A84-B70F-562DA58C64A1")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUtilityNetworkQueryAssociation
	{
		/// <summary>
		/// The IDs and the types come back as separate VARIANTs that the caller reads together,
		/// casting each to the type the native side stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Contents([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long containerEID, [MarshalAs(UnmanagedType.Struct)] out object contentEIDs, [MarshalAs(UnmanagedType.Struct)] out object contentElementTypes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Containers([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long contentEID, [MarshalAs(UnmanagedType.Struct)] out object containerEIDs, [MarshalAs(UnmanagedType.Struct)] out object containerElementTypes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AttachedFeatures([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long structureEID, [MarshalAs(UnmanagedType.Struct)] out object attachedFeatureEIDs, [MarshalAs(UnmanagedType.Struct)] out object attachedFeatureElementTypes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Structures([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long attachedEID, [MarshalAs(UnmanagedType.Struct)] out object structureEIDs, [MarshalAs(UnmanagedType.Struct)] out object structureElementTypes);
	}

}

/*
 * Lets managed code add and delete structural attachment associations and change content
 * visibility on a native object, through an IUnknown-only COM interface whose member order fixes
 * the vtable slots.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface IUtilityNetworkAssociation 
	/// </summary>
	[Guid("C8934F95-E1E8-4B90-B234-902958432CE9")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUtilityNetworkAssociation
	{
		/// <summary>
		/// The result is a C# long, which is 64-bit. Every identifier is passed by value as a
		/// 16-byte Guid together with its int source ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		long AddStructuralAttachmentAssociation([In] System.Guid assignGlobalID, [In] int structureSourceID, [In] System.Guid structureGlobalID, [In] int attachmentSourceID, [In] System.Guid attachmentGlobalID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteStructuralAttachmentAssociation([In] System.Guid associationGlobalID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetContentVisibility([In] System.Guid associationGlobalID, [In] bool makeVisible);
		/// <summary>
		/// Unlike the methods above, which take one Guid each, this method takes a batch of
		/// association IDs as text in an IStringArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InvertContentVisibility([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray associationGlobalIDs);
	}

}

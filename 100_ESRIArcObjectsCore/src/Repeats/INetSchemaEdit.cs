/*
 * Extends schema reading with counts and positional access to element classes. It adds element
 * classes, weights and weight associations, and stores a class's ancillary role and
 * enabled/disabled field name. The new count and indexer members are interleaved with the
 * redeclared INetSchema methods. That declaration order is the native slot order, so moving any
 * line shifts every later slot.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("5DB91DB1-AFB4-11D0-9CCD-00805F74D243")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetSchemaEdit : INetSchema
	{
		[DispId(1610678272)]
		int ElementClassCount { get; }

		/// <summary>
		/// IndexerName exposes the indexer as ElementClass to other languages and reflection, while
		/// C# callers use schema[index].
		/// </summary>
		[IndexerName("ElementClass")]
		[DispId(1610678273)]
        INetElementClass this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Redeclared with new so this slot sits between the indexer and WeightCount.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		new INetElementClass get_ElementClassByUserID([In] int elementClassUserID);

		[DispId(1610678275)]
		int WeightCount { get; }

		[return: MarshalAs(UnmanagedType.Interface)]
		new INetWeight get_Weight([In] int WeightInternalID);

		[return: MarshalAs(UnmanagedType.Interface)]
		new INetWeight get_WeightByName([In, MarshalAs(UnmanagedType.BStr)] string WeightName);

		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumNetWeightAssociation get_WeightAssociations([In] int WeightInternalID);

		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumNetWeightAssociation get_WeightAssociationsByTableName([In, MarshalAs(UnmanagedType.BStr)] string TableName);

		new void GetAncillaryRole([In] int UserClassID, out esriNetworkClassAncillaryRole ancillaryRole, [MarshalAs(UnmanagedType.BStr)] out string ancillaryRoleFieldName);

		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetEnabledDisabledFieldName([In] int UserClassID);

		/// <summary>
		/// Takes a user class ID and returns the resulting INetElementClass.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		INetElementClass AddElementClass([In] int UserClassID);

		void AddWeight([In, MarshalAs(UnmanagedType.Interface)] INetWeight networkWeight);

		void AddWeightAssociation([In, MarshalAs(UnmanagedType.Interface)] INetWeightAssociation weightSource);

		/// <summary>
		/// Write side of GetAncillaryRole and GetEnabledDisabledFieldName, keyed by the same
		/// UserClassID. Without [In], the by-value string still marshals inward only.
		/// </summary>
		void PutAncillaryRole([In] int UserClassID, [In] esriNetworkClassAncillaryRole ancillaryRole, [MarshalAs(UnmanagedType.BStr)] string ancillaryRoleFieldName);

		void PutEnabledDisabledFieldName([In] int UserClassID, [In, MarshalAs(UnmanagedType.BStr)] string enabledDisabledRoleFieldName);
	}
}

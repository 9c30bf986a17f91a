/*
 * Reads a network schema: element classes by user ID, weights by internal ID or name, and weight
 * associations by weight or table name. It also reads each user class's ancillary role and
 * enabled/disabled field name.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("5DB91DBB-AFB4-11D0-9CCD-00805F74D243")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetSchema
	{
		/// <summary>
		/// Indexed type-library properties appear as get_ methods, because a C# interface can
		/// declare parameterized access only through one indexer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		INetElementClass get_ElementClassByUserID([In] int elementClassUserID);

		[return: MarshalAs(UnmanagedType.Interface)]
		INetWeight get_Weight([In] int WeightInternalID);

		[return: MarshalAs(UnmanagedType.Interface)]
		INetWeight get_WeightByName([In, MarshalAs(UnmanagedType.BStr)] string WeightName);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetWeightAssociation get_WeightAssociations([In] int WeightInternalID);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetWeightAssociation get_WeightAssociationsByTableName([In, MarshalAs(UnmanagedType.BStr)] string TableName);

        /// <summary>
        /// Returns two values through out parameters; the field name arrives as a BSTR that the
        /// marshaler converts to a string.
        /// </summary>
        void GetAncillaryRole([In] int UserClassID, out esriNetworkClassAncillaryRole ancillaryRole, [MarshalAs(UnmanagedType.BStr)] out string ancillaryRoleFieldName);

		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEnabledDisabledFieldName([In] int UserClassID);
	}
}

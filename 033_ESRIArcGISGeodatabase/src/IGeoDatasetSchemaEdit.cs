using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	#region Interface IGeoDatasetSchemaEdit
	/// <summary>
	/// Summary description for IGeoDatasetSchemaEdit.
	/// </summary>
	[ComImport()]
	[Guid("6B267C02-28CC-11D3-9F67-00C04F6BDF0C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDatasetSchemaEdit
	{
		#region Properties

		#region CanAlterSpatialReference:bool - Property
		/// <summary>
		/// Whether AlterSpatialReference may be called on this dataset. Its getter holds the first
		/// slot, ahead of AlterSpatialReference, as IGeoDatasetSchemaEdit2 redeclares them.
		/// </summary>
		[DispId(1610678272)]
		bool CanAlterSpatialReference
		{
			get;
		}
		#endregion CanAlterSpatialReference:bool - Property

		#endregion Properties

		#region Methods

		#region AlterSpatialReference(ISpatialReference):void - Method
		/// <summary>
		/// Replaces the dataset's spatial reference definition; this is a schema change, not a
		/// reprojection of stored coordinates.
		/// </summary>
		void AlterSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
		#endregion AlterSpatialReference(ISpatialReference):void - Method

		#endregion Methods
	}
	#endregion
}

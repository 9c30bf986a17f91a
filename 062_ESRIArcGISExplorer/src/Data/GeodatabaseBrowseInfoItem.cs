using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Indicates the object type in the catalog.
	/// </summary>
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class GeodatabaseBrowseInfoItem
	{
		/// <summary>
		/// Supported catalog types.
		/// </summary>
		public enum ObjectType
		{
			/// <summary>
			/// Catalog folder.
			/// </summary>
			Folder,
			/// <summary>
			/// The object is a table.
			/// </summary>
			Table,
			/// <summary>
			/// The object is a raster.
			/// </summary>
			Raster
		}

		private Geometry.GeometryType m_geometryType;
		private GeodatabaseBrowseInfoItem.ObjectType m_objectType;
		private string m_name;

		/// <summary>
		/// Gets the geometry type of the resource.
		/// </summary>
		/// <value>Geometry type of the resource.</value>
		/// <remarks>This is the same as <see cref="ArcGISCatalogBrowseInfoItem.Shape"/>.</remarks>
		public Geometry.GeometryType Shape
		{
			get
			{
				return m_geometryType;
			}
		}
	
		/// <summary>
		/// Gets the type of the resource.
		/// </summary>
		/// <value>Type of the resource.</value>
		public GeodatabaseBrowseInfoItem.ObjectType Type
		{
			get
			{
				return m_objectType;
			}
		}

		/// <summary>
		/// Gets the name of the resource.
		/// </summary>
		/// <value>Name of the resource.</value>
		public string Name
		{
			get
			{ 
				return m_name;
			}
		}
	
		private GeodatabaseBrowseInfoItem()
		{
		}
	
		/// <summary>
		/// Every item carries a shape, including folders and rasters that have no geometry of their
		/// own.
		/// </summary>
		internal GeodatabaseBrowseInfoItem(string name, ObjectType type, global::ESRI.ArcGISExplorer.Geometry.GeometryType shape)
		{
			this.m_geometryType = shape;
			this.m_objectType = type;
			this.m_name = name;
		}
	}
}

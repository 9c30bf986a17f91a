using System;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Provides for working with a schematic data source within the schematic dataset.
	/// 
	/// The ISchematicDataSourceDesign interface manages a data source inside a schematic dataset. It contains methods to create a schematic recordset from a table or a query string, and to return all the diagrams related to the data source. This interface also provides for checking whether the data source is used in any diagram  and for altering the schematic connection for the data source.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("A95127F5-80A4-433F-B304-C128408045F7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicDataSourceDesign
	{
		#region Methods

		/// <summary>
		/// Creates a schematic recordset from the data source table.
		/// </summary>
		/// <param name="TableName">A System.String that represents the name of the table from which the recordset will be created.</param>
		/// <returns>An ESRI.ArcGIS.Schematic.ISchematicRecordset interface reference.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicRecordset CreateSchematicRecordsetFromTable(
			[In, MarshalAs(UnmanagedType.BStr)] string TableName);

		/// <summary>
		/// Creates a schematic recordset from the data source table and using a definition query string.
		/// </summary>
		/// <param name="QueryString">A System.String that represents the query used to create the recordset.</param>
		/// <returns>An ESRI.ArcGIS.Schematic.ISchematicRecordset interface reference.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicRecordset CreateSchematicRecordsetFromQuery(
			[In, MarshalAs(UnmanagedType.BStr)] string QueryString);

		/// <summary>
		/// Enumerates the diagrams related to that particular data source.
		/// 
		/// Note that when a diagram class is supporting incoherent diagram management
		/// (IncoherentSupport property set to true), FindRelatedDiagrams only considers
		/// the in-memory diagram. If the dataset network database actually contains
		/// additional diagram objects on which there is no data associated, they	will
		/// not be enumerated by FindRelatedDiagrams. Use the dataset client API to look
		/// for additional in-storage diagrams.
		/// </summary>
		/// <returns>An ESRI.ArcGIS.Schematic.IEnumSchematicDiagram interface reference.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicDiagram FindRelatedDiagrams();

		/// <summary>
		/// Provides for determining whether the data source is related to any diagrams.
		/// 
		/// Note that when a diagram class is supporting incoherent diagram management
		/// (IncoherentSupport property set to true), HasRelatedDiagrams only
		/// considers the in-memory diagram. If the dataset network database actually
		/// contains additional diagram objects on which there is no data associated,
		/// they will not be enumerated by HasRelatedDiagrams. Use the dataset
		/// client API to look for additional in-storage diagrams.
		/// </summary>
		/// <returns>A System.Boolean value where true indicates that the data source is related to one or more diagrams and false indicates that it is not related to any diagrams.</returns>
		bool HasRelatedDiagrams();

		/// <summary>
		/// Provides for determining whether the data source is used in any diagram.
		/// 
		/// Note that when a diagram class is supporting incoherent diagram management
		/// (IncoherentSupport property set to true), IsUnused only
		/// considers the in-memory diagram. If the dataset actually
		/// contains additional diagram objects on which there is no data associated,
		/// they will be ignored by IsUnused. The data source may not be
		/// actually unused. Use the dataset client API to look
		/// for additional in-storage diagrams to make sure the data source is unused.
		/// </summary>
		/// <returns>A System.Boolean value indicating whether the data source is used in any diagram (true) or is unused (false).</returns>
		bool IsUnused();

		/// <summary>
		/// Alters the schematic connection.
		/// 
		/// Note that when a diagram class is supporting incoherent diagram management
		/// (IncoherentSupport property set to true), AlterSchematicConnection
		/// only considers the in-memory diagram. If the dataset actually contains
		/// additional diagram objects, they are not going to be affected and must be
		/// handled by the user with the dataset client API.
		/// </summary>
		/// <param name="SchematicConnection">An ESRI.ArcGIS.Schematic.ISchematicConnection interface reference.</param>
		void AlterSchematicConnection(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicConnection SchematicConnection);
			
		#endregion
	}
}

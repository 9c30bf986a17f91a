using System;
using System.Data;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// This class contains the name, position, field list of the variable parameter.
	/// </summary>
	[Serializable]
	public class StoredQueryVariable
	{ 
		private string name = string.Empty;
		private int	position; 
		/// <summary>
		/// Fields is excluded from both binary and XML serialization, so after deserialization it
		/// is null, not empty.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		private DataColumnCollection fields;

		/// <summary>
		/// Each variable starts with its own empty column collection from a new DataTable.
		/// </summary>
		internal StoredQueryVariable(string name, int position)
		{
			this.name = name;
			this.position = position;

			DataTable dt = new DataTable();
			fields = dt.Columns;			
		}

		/// <summary>
		/// default constructor
		/// </summary>
		public StoredQueryVariable()
		{
			DataTable dt = new DataTable();
			fields = dt.Columns;	
		}

		internal void setName(string name)
		{
			this.name = name;
		}

		internal void setPosition(int position)
		{
			this.position = position;
		}

		/// <summary>
		/// Replaces the collection by reference, without copying it.
		/// </summary>
		internal void setFields(DataColumnCollection fields)
		{
			this.fields = fields;
		}
	
		/// <summary>
		/// Name of this stored query variable
		/// </summary>
		public string Name
		{
			get{return name;}
		}
		/// <summary>
		/// Position of this stored query variable
		/// </summary>
		public int Position
		{
			get{return position;}
		}
		/// <summary>
		/// Fields of the query variable.  Note that not all fields will be required.
		/// The caller must examine the @titles attribute to find out which fields 
		/// need to be used.
		/// </summary>
		[XmlIgnore]
		public DataColumnCollection Fields
		{
			get{return fields;}
		}
	}
}

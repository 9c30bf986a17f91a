using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// Represents ArcIMS materialized view stored query (a stored query is a SQL query that returns
	/// the object ID's of the feature it serves up).
	/// </summary>
	[Serializable]
	public class StoredQuery : ICloneable
	{
		/// <summary>
		/// Default contructor
		/// </summary>
		public StoredQuery(){}

		#region internals

		internal void setName (string name)
		{
			this.name = name;
		}

		internal void setAccuracy (double accuracy)
		{
			this.accuracy = accuracy;
		}

		internal void setFeatureLimit(int featureLimit)
		{
			this.featureLimit = featureLimit;
		}

		internal void setJoinExpression(string joinExpression)
		{
			this.joinExpression = joinExpression;
		}

		internal void setSubFields(StringCollection subFields)
		{
			this.subFields = subFields;
		}

		internal void setJoinTables(StringCollection joinTables)
		{
			this.joinTables = joinTables;
		}
		
		internal void setWhereExpression(string whereExpression)
		{
			this.whereExpression = whereExpression;
		}

		internal void setVariable(StoredQueryVariable variable)
		{
			this.variable = variable;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// The name of the stored query
		/// </summary>
		public string Name
		{
			get { return this.name; }
		}

		/// <summary>
		/// Maximum deviation in map units allowed when simplifying features
		/// </summary>
		public double Accuracy
		{
			get { return this.accuracy; }
		}

		/// <summary>
		/// Maximum number of Features at this spatial query 
		/// </summary>
		public int FeatureLimit
		{
			get { return this.featureLimit; }
		}

		/// <summary>
		/// The expression that joins the tables together in the query
		/// </summary>
		public string JoinExpression
		{
			get { return this.joinExpression; }
		}

		/// <summary>
		/// The tables to join when selecting the object IDs from this query
		/// </summary>
		public StringCollection JoinTables
		{
			get { return this.joinTables; }
		}

		/// <summary>
		/// The fields in the tables to use in the joins
		/// </summary>
		public StringCollection SubFields
		{
			get { return this.subFields; }
		}

		/// <summary>
		/// The SQL WHERE clause
		/// </summary>
		public string WhereExpression
		{
			get { return this.whereExpression; }
		}

		/// <summary>
		/// The variables for this stored query
		/// </summary>
		public StoredQueryVariable Variable
		{
			get { return this.variable; }
		}

		#endregion

		#region IClonable Members

		/// <summary>
		/// Deep copy of this object
		/// </summary>
		/// <returns>object</returns>
		public object Clone()
		{
			// The string collections are copied so that the clone's joins do not share lists with
			// the original; the variable object is still shared.
			StoredQuery clone = this.MemberwiseClone() as StoredQuery;
			//	Clone a deep hierachy, e.g. value types
			//	ref types are the same object, e.g. string since they are immutable..cool.
			if(joinTables != null)
			{
				clone.joinTables = joinTables.Clone () as StringCollection;
			}
			if(subFields != null)
			{
				clone.subFields = subFields.Clone () as StringCollection;
			}
			return clone;
		}
	
		#endregion

		#region Private Member Variables

		private string name = String.Empty;
		/// <summary>
		/// A feature limit of 0 and an accuracy of 0 are the values kept until the setters fill
		/// them in.
		/// </summary>
		private double accuracy = 0;
		private int featureLimit = 0;
		private string joinExpression = String.Empty;
		private StringCollection joinTables = new StringCollection ();
		private StringCollection subFields = new StringCollection ();
		private string whereExpression = String.Empty;
		private StoredQueryVariable variable;
		
		#endregion
	}
}

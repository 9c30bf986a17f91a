using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// This class stores the output field information.
	/// </summary>
	[Serializable]
	public class OutputField:ICloneable
	{
		private string name = string.Empty;
		private string alias = string.Empty;
        /// <summary>
        /// constructor
        /// </summary>
        public OutputField()
        {
        }

		internal OutputField(string name, string alias)
		{
			this.name = name;
			this.alias = alias;

		}

		/// <summary>
		/// Output Field Name
		/// </summary>
		public string Name
		{
			get{return name;}	
		}
		/// <summary>
		/// output field title
		/// </summary>
		public string Alias
		{
			get{return alias;}
		}

		internal void setName(string name)
		{
			this.name = name;
		}

		internal void setAlias(string alias)
		{
			this.alias = alias;
		}
		#region ICloneable Members

		/// <summary>
		/// A shallow copy is enough here because both fields are strings.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone() as OutputField;
		}

		#endregion
	}
}

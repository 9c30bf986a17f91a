// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// The output fields of an extract layer.
	/// </summary>
	[Serializable]
	public class OutputFieldCollection : ThreadSafeCollection, ICloneable
	{
		public OutputFieldCollection() : base()
		{}

		internal void Add(OutputField field)
		{
			m_array.Add(field);
		}

		public OutputField this[int index]
		{
			get{return (OutputField)m_array[index];}
		}

		/// <summary>
		/// The field with the given name, or null.
		/// </summary>
		public OutputField this[string name]
		{
			get
			{
				foreach (OutputField field in m_array)
					if (field.Name == name)
						return field;
				return null;
			}
		}

		public object Clone()
		{
			OutputFieldCollection fields = new OutputFieldCollection();
			for(int i = 0; i < this.Count; i++)
				fields.Add(this[i].Clone() as OutputField);
			return fields;
		}

		protected override bool NameExists(string name)
		{
			return this[name] != null;
		}
	}
}

/*
 * Holds a map's data frames in the list kept by ThreadSafeCollection, with lookup by position or
 * by name and a deep Clone.
 */
using System;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
    [Serializable()]
    public class DataFrameCollection : ThreadSafeCollection, ICloneable
    {
        public DataFrameCollection()
        {
        }

        public void Add(DataFrame df)
        {
            m_array.Add(df);
        }

        public void Remove(DataFrame df)
        {
            m_array.Remove(df);
        }

        public void RemoveAt(int index)
        {
            m_array.RemoveAt(index);
        }

        public DataFrame this[int index]
        {
            get
            {
                return (DataFrame)m_array[index];
            }
        }

        /// <summary>
        /// Names match case-insensitively through ToLower, and the first match wins. No match gives
        /// null, and a frame with a null Name makes the lookup throw.
        /// </summary>
        public DataFrame this[String name]
        {
            get
            {
                for (int i = 0; i < m_array.Count; i++)
                {
                    DataFrame df = m_array[i] as DataFrame;
                    if (df.Name.ToLower() == name.ToLower())
                    {
                        return df;
                    }
                }
                return null;
            }
        }

		#region ICloneable Members

		public object Clone()
		{
			DataFrameCollection dfCol = new DataFrameCollection();
			for(int i=0;i<this.Count;i++)
			{
				// Each frame is cloned, so the copy shares no DataFrame objects with the original.
				dfCol.Add(this[i].Clone() as DataFrame);
			}
			return dfCol;
		}

		#endregion

		/// <summary>
		/// Uses the name indexer, so "Roads" and "ROADS" count as the same name.
		/// </summary>
		protected override bool NameExists(string name)
		{
			return this[name] != null;
		}
	}
}

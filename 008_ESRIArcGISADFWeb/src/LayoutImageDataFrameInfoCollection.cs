/*
 * Stores layout data-frame info objects in the base class's list and finds them by name or by map
 * index. Each search returns the first match in insertion order, or null. NameExists reports a
 * name as present through the same name search.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web
{
    [Serializable]
	public class LayoutImageDataFrameInfoCollection : ThreadSafeCollection
    {
        public void Add(LayoutImageDataFrameInfo newItem)
        {
            m_array.Add(newItem);
        }



        public void Remove(LayoutImageDataFrameInfo item)
        {
            m_array.Remove(item);
        }




        public LayoutImageDataFrameInfo Find(string name)
        {
            LayoutImageDataFrameInfo match = null;
            for (int i = 0; i < m_array.Count; i++)
            {
                match = m_array[i] as LayoutImageDataFrameInfo;
                // Name comparison is ordinal and case-sensitive; entries that aren't
                // LayoutImageDataFrameInfo are skipped.
                if (match != null && match.Name == name)
                {
                    return match;
                }
            }

            return null;
        }




        public LayoutImageDataFrameInfo Find(int mapIndex)
        {
            LayoutImageDataFrameInfo match = null;
            for (int i = 0; i < m_array.Count; i++)
            {
                match = m_array[i] as LayoutImageDataFrameInfo;
                if (match.Index == mapIndex)
                {
                    return match;
                }
            }
            return null;
        }




        public LayoutImageDataFrameInfo this[int index]
        {
            get
            {
                // An index at or past Count returns null instead of throwing, e.g. index 3 on a
                // two-item collection.
                if (m_array.Count > index)
                {
                    return m_array[index] as LayoutImageDataFrameInfo;
                }

                return null;
            }
        }



        #region ThreadSafeCollection overidder


        protected override bool NameExists(string name)
        {
            if (Find(name) != null)
            {
                return true;
            }

            return false;
        }
        #endregion


	}
}

/*
 * Keeps Ring objects in the base class's shared list through typed add, remove and indexer
 * members. Its Clone copies each ring rather than sharing it.
 */
using System;
using System.Security.Permissions;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
    [Serializable]
    public class RingCollection : ThreadSafeCollection, ICloneable
    {
        public RingCollection()
            : base()
        {
        }




        public void Add(Ring r)
        {
            m_array.Add(r);
        }


        public void Remove(Ring r)
        {
            m_array.Remove(r);
        }




        public void RemoveAt(int index)
        {
            m_array.RemoveAt(index);
        }




        public Ring this[int index]
        {
            get { return (Ring)m_array[index]; }
        }

        #region ICloneable Members

        public object Clone()
        {
            RingCollection col = new RingCollection();
            for (int i = 0; i < Count; i++)
            {
                // Each ring is cloned, so edits to the copy leave the original's rings untouched.
                col.Add(this[i].Clone() as Ring);
            }
            return col;
        }

        #endregion

        #region ThreadSafeCollection overrides

        /// <summary>
        /// Every call throws NotSupportedException; this collection offers no lookup by name.
        /// </summary>
        protected override bool NameExists(string name)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}

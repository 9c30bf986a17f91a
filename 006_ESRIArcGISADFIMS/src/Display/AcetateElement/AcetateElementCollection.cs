/*
 * Keeps acetate elements in the inherited m_array list with typed add, remove and index access,
 * and deep-copies by cloning each element into a new collection. Lookup by name is refused.
 */
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement
{
	[Serializable]
	public class AcetateElementCollection: ThreadSafeCollection, System.ICloneable
	{
		#region Constructor
		public AcetateElementCollection(){}
		#endregion

		#region Public Methods
		public void Add(AcetateElement a)
		{
			this.m_array.Add (a);
		}
		public void Remove(AcetateElement a)
		{
			this.m_array.Remove (a);
		}

        public void RemoveAt(int index)
        {
            m_array.RemoveAt(index);
        }

		public new AcetateElement this [int index] 
		{
			get{return (AcetateElement) this.m_array[index];}
		}

        /// <summary>
        /// Each element is cloned, so the copy shares no elements with the source. An empty
        /// collection yields an empty copy.
        /// </summary>
        public object Clone()
        {
            AcetateElementCollection result = new AcetateElementCollection();
            for (int i = 0; i < this.Count; i++)
            {
                result.Add(this[i].Clone() as AcetateElement);
            }
            return result;
        }

		#endregion

		/// <summary>
		/// Any name-based check throws NotSupportedException.
		/// </summary>
		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}

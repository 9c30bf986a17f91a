using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// Summary description for LabelValueCollection.
	/// </summary>
	[Serializable]
	public class LabelValueCollection : ThreadSafeCollection, ICloneable
	{
		/// <summary>
		/// This flag records additions and removals. IsChanged also scans the items for their own
		/// changes.
		/// </summary>
		private bool isChanged;

		public LabelValueCollection()
		{
		}

		/// <summary>
		/// Adds an element to the end of the collection.
		/// </summary>
		/// <param name="val"></param>
		public void Add(LabelValue val)
		{
			m_array.Add(val);
			isChanged = true;
		}
		
		/// <summary>
		/// Removes the first occurance of an element from the collection.
		/// </summary>
		/// <param name="val"></param>
		public void Remove(LabelValue val)
		{
			// The flag is set whether or not the value was actually present.
			m_array.Remove(val);
			isChanged = true;
		}
		
		/// <summary>
		/// Removes the element at the specified index from the collection.
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
			isChanged = true;
		}

		public LabelValue this[int index]
		{
			get
			{
				return (LabelValue) m_array[index];
			}

		}

		/// <summary>
		/// Creates a copy of the current object instance.
		/// </summary>
		/// <returns>an object that toString to a copy of the current object.</returns>
		public object Clone()
		{
			// Each label value is cloned into the new collection. Since Add sets the flag, the
			// copy is marked changed until it is reset.
			LabelValueCollection result =  new LabelValueCollection();

			for(int index=0; index < this.Count; index++)
			{
				LabelValue item = this[index];
				result.Add(item.Clone() as LabelValue);
			}

			return	result;
		}

		internal bool IsChanged 
		{
			get 
			{
				if (isChanged)
				{
					return true;
				}
				else
				{
					for (int i = 0; i < m_array.Count; i++)
					{
						LabelValue item = this[i];
						if (item.IsChanged)
						{
							return true;
						}
					}
					return false;
				}
			}
		}

		internal void ResetChangedState()
		{
			// Both the collection flag and each item's flag are cleared here.
			this.isChanged = false;
			for (int i =0; i < m_array.Count; i++ )
			{
				LabelValue item = this[i];
				item.ResetChangedState();
			}
		}
		/// <summary>
		/// This hides the base Clear rather than overriding it. Clearing through a
		/// ThreadSafeCollection reference does not mark the collection changed.
		/// </summary>
		new public void Clear()
		{
			base.Clear ();
			isChanged = true;
		}

		protected override bool NameExists(string name)
		{
			throw new NotImplementedException();
		}


	}
}

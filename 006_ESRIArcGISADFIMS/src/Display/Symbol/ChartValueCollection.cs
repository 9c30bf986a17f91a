using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Summary description for ChartValueCollection.
	/// </summary>
	[Serializable]
	public class ChartValueCollection : ThreadSafeCollection, ICloneable
	{
		/// <summary>
		/// This flag tracks edits to the list itself. IsChanged also reports edits made inside any
		/// item.
		/// </summary>
		private bool isChanged;

		public ChartValueCollection()
		{
		}

		/// <summary>
		/// Adds an element to the end of the collection.
		/// </summary>
		/// <param name="c"></param>
		public void Add(ChartValue c)
		{
			m_array.Add(c);
			isChanged = true;
		}
		
		/// <summary>
		/// Removes the first occurance of an element from the collection.
		/// </summary>
		/// <param name="c"></param>
		public void Remove(ChartValue c)
		{
			// isChanged is set even when the item was not in the list and nothing was removed.
			m_array.Remove(c);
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

		public ChartValue this[int index]
		{
			get
			{
				return (ChartValue) m_array[index];
			}

		}

		/// <summary>
		/// Creates a copy of the current object instance.
		/// </summary>
		/// <returns>an object that toString to a copy of the current object.</returns>
		public object Clone()
		{
			// Items are cloned one by one. Because Add sets isChanged, the copy reports itself
			// changed until ResetChangedState is called.
			ChartValueCollection result =  new ChartValueCollection();

			for(int index=0; index < this.Count; index++)
			{
				ChartValue item = this[index];
				result.Add(item.Clone() as ChartValue);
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
						ChartValue item = this[i];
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
			// This clears both the list flag and every item's flag, so IsChanged reads false
			// afterwards.
			this.isChanged = false;
			for (int i =0; i < m_array.Count; i++ )
			{
				ChartValue item = this[i];
				item.ResetChangedState();
			}
		}

		/// <summary>
		/// The new modifier hides the base Clear. A call made through a ThreadSafeCollection
		/// reference clears the list without setting isChanged.
		/// </summary>
		public new void Clear()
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

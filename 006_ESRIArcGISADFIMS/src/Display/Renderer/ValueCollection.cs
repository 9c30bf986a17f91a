/*
 * Keeps a list of renderer Value items along with a change flag. Add, Remove, RemoveAt and Clear
 * set the flag, and IsChanged also reports true when any item reports a change.
 */
using System;

// Disable the warning.
#pragma warning disable 1591

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{ 
	/// <summary>
	/// Summary description for ValueCollection.
	/// </summary>
	[Serializable] public class ValueCollection: ThreadSafeCollection, ICloneable
	{
		private bool isChanged = false;
		public ValueCollection():base()
		{}

		public void Add(Value val) 
		{ 
			isChanged = true;
			m_array.Add(val);
		}
		public void Remove(Value val) 
		{ 
			isChanged = true;
			// The flag is set even when the value is not in the list.
			m_array.Remove(val);
		}
		public void RemoveAt(int index) 
		{ 
			isChanged = true;
			m_array.RemoveAt(index);
		}

		public Value this[int index]
		{
			get{return (Value)m_array[index];}
		}

		public object Clone()
		{
			ValueCollection valCol = new ValueCollection();
			for(int i = 0; i < this.Count; i++)
				valCol.Add(this[i].Clone() as Value);
			
			return valCol;
		}

		internal bool IsChanged
		{
			get
			{
				if (isChanged)
					return true;
				for (int i = 0; i < m_array.Count; i++) 
					if (this[i].IsChanged)
						return true;
				return false;
			}
		}

		internal void ResetChangedState()
		{
			isChanged = false;
			for (int i = 0; i < m_array.Count; i++) 
				this[i].ResetChangedState();
		}
		
		/// <summary>
		/// This hides the base Clear with new, so a call made through a base-typed reference skips
		/// setting the flag.
		/// </summary>
		public new void Clear()
		{
			base.Clear();
			isChanged = true;
		}

		protected override bool NameExists(string name)
		{
			// Items have no names, so lookups by name are rejected.
			throw new NotSupportedException();
		}
	}
}

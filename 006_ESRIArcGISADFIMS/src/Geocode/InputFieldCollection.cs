/*
 * A typed list of InputField items kept in the base collection's storage. Add and the remove
 * methods pass straight through. Clone copies each item with its own Clone, and name lookups throw
 * NotSupportedException.
 */
using System;
using System.Collections;

namespace ESRI.ArcGIS.ADF.IMS.Geocode
{
	/// <summary>
	/// Summary description for InputFieldCollection.
	/// </summary>
	[Serializable()] public class InputFieldCollection :ThreadSafeCollection, System.Collections.IEnumerable,ICloneable
	{

		public InputFieldCollection():base()
		{}

		public void Add(InputField gif) 
		{ 
			m_array.Add(gif);
		}
		public void Remove(InputField gif) 
		{ 
			m_array.Remove(gif);
		}
		public void RemoveAt(int index) 
		{ 
			m_array.RemoveAt(index);
		}

		public InputField this[int index]
		{
			get{return (InputField)m_array[index];}
		}
		public object Clone()
		{
			InputFieldCollection gifs = new InputFieldCollection();
			for(int i = 0; i < this.Count; i++)
				gifs.Add(this[i].Clone() as InputField);
			
			return gifs;
		}

		protected override bool NameExists(string name)
		{
			throw new NotSupportedException();
		}
	}
}

using System;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
	/// <summary>
	/// The functionalities a resource has created, found by name or by the web control they serve.
	/// </summary>
	[Serializable]
	public class GISFunctionalityCollection : ThreadSafeCollection
	{
		public void Add(IGISFunctionality newItem)
		{
			m_array.Add(newItem);
		}

		public void Remove(IGISFunctionality item)
		{
			m_array.Remove(item);
		}

		/// <summary>The first functionality with the name (case-sensitive), or null.</summary>
		public IGISFunctionality Find(string name)
		{
			foreach (IGISFunctionality functionality in m_array)
				if (functionality.Name == name)
					return functionality;
			return null;
		}

		/// <summary>
		/// The first functionality of the type (or a type deriving from it) whose web control has the unique id, or null.
		/// </summary>
		public IGISFunctionality FindByControlUniqueID(string controlUniqueID, Type functionalityType)
		{
			foreach (IGISFunctionality functionality in m_array)
			{
				if (functionality.WebControl != null && functionality.WebControl.UniqueID == controlUniqueID &&
					functionalityType.IsInstanceOfType(functionality))
					return functionality;
			}
			return null;
		}

		public IGISFunctionality this[int index]
		{
			get { return m_array[index] as IGISFunctionality; }
		}

		protected override bool NameExists(string name)
		{
			return Find(name) != null;
		}
	}
}

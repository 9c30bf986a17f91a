using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Connection
{
	#region ConnectionItem
	/// <summary>
	/// The ConnectionItem class holds information about the redundant servers.  
	/// </summary>
	[Serializable]
	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class ConnectionItem
	{
		#region Instance Variables

		private string m_name;

		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new ConnectionItem object
		/// </summary>
		public ConnectionItem()
		{
			m_name = "";
		}
		/// <summary>
		/// Constructs a ConnectionItem object with a name
		/// </summary>
		public ConnectionItem(string name)
		{
			m_name = name;
		}
		#endregion
		#region Auto Properties
		/// <summary>
		/// The name of the alternate server to connect too.
		/// </summary>
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
		#endregion

		
		public XmlNode WriteXml(XmlDocument doc)
		{
			XmlNode xmlItem = doc.CreateNode(XmlNodeType.Element, "Alternate", "");
			// The alternate's host name is stored as element text, the form Connection.ReadXml
			// reads back.
			xmlItem.InnerText = this.Name;
			return xmlItem;
		}

		public void ReadXml(XmlNode node)
		{
			XmlHelper xh = new XmlHelper();
			this.Name = xh.GetElementValue(node);
		}
	}
	#endregion
	#region ConnectionItemCollection
	/// <summary>
	/// A type-safe collection of <see cref="ConnectionItem"></see> objects.
	/// </summary>
	[Serializable]
	[Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
	public class ConnectionItemCollection : ThreadSafeCollection
	{
		#region Methods
		/// <summary>
		/// Adds a <see cref="ConnectionItem"></see> object to the <see cref="ConnectionItemCollection"></see>.
		/// </summary>
		/// <param name="newItem">The ConnectionItem object to be added.</param>
		public void Add(ConnectionItem newItem)
		{
			if (newItem == null)
			{
				throw new ArgumentNullException(ResourceUtility.GetResourceString("ConnectionCollectionExceptionNewItem"), ResourceUtility.GetResourceString("ConnectionCollectionExceptionArgumentCannotBeNull"));
			}

				// Names must be unique within the collection; a duplicate throws instead of being
				// ignored.
				if (this.NameExists(newItem.Name))
				{
					throw new ArgumentException(ResourceUtility.GetResourceString("ConnectionCollectionExceptionConnectionItemAlreadyExists"), ResourceUtility.GetResourceString("ConnectionCollectionExceptionConnectionItem"));
				}

				m_array.Add(newItem);
		}
		/// <summary>
		/// Removes a <see cref="ConnectionItem"></see> object from the <see cref="ConnectionItemCollection"></see>.
		/// </summary>
		/// <param name="item">The connection item to be removed.</param>
		public void Remove(ConnectionItem item)
		{
			m_array.Remove(item);
		}

		/// <summary>
		/// Find a connection item with the specified name.
		/// </summary>
		/// <param name="name">The name of the connection item.</param>
		/// <returns>
		/// Returns a ConnectionItem object.
		/// </returns>
		public ConnectionItem Find(string name)
		{
				// Exact, case-sensitive match; the first matching item wins.
				foreach (ConnectionItem item in m_array)
				{
					if (item.Name == name)
					{
						return item;
					}
				}

			return null;
		}
		#endregion
		#region Custom Indexer
		public ConnectionItem this[int index]
		{
			get
			{
				// An index past the end returns null instead of throwing; a negative index is
				// passed on to the list.
				if (m_array.Count > index)
				{
					return (ConnectionItem)m_array[index];
				}

				return null;
			}

		}
		#endregion

		protected override bool NameExists(string name)
		{ 
				// Duplicate check used for alternates, compared by name only.
				if(this.Find(name) != null)
					return true;

			return false;
		}
	}
	#endregion
}

using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Client
{
	/// <summary>
	/// Base for map data sources; each subclass supplies its own XML form and its own map setup and
	/// teardown.
	/// </summary>
	public abstract class DataSourceInfo : IXmlSerializable, INotifyPropertyChanged
	{
		/// <summary>
		/// Occurs when the value of a property on this object changes.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		string m_name;

        public abstract void Initialize(CredentialsRequiredCallback credentialsCallback);

        public abstract void Uninitialize();

        public abstract void AddToMap(IMap map);

		/// <summary>
		/// Gets or sets the datasource name.
		/// </summary>
		public string Name
		{
			get { return m_name; }
			set
			{
				// Raises PropertyChanged only on a real change, so setting the same name twice
				// notifies once.
				if (value != m_name)
				{
					m_name = value;
					NotifyPropertyChanged("Name");
				}
			}
		}

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // Returns no schema; the shape of the XML is defined only by each subclass's ReadXml
            // and WriteXml.
            return null;
        }

        public abstract void ReadXml(XmlReader reader);

        public abstract void WriteXml(XmlWriter writer);

		/// <summary>
		/// Raises the PropertyChanged event with the provided arguments.
		/// </summary>
		/// <param name="propertyName">Name of the property used to notify listeners.</param>
		protected void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

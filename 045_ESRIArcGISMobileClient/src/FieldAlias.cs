using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents a column name and optional column alias for a feature service.
    /// </summary>
    [XmlRoot("FieldAlias")]
    public class FieldAlias : IXmlSerializable, INotifyPropertyChanged
    {
        private string _name;
        private string _alias;

        /// <summary>
        /// Triggers when one of the elements in this changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        internal FieldAlias() { }

        /// <summary>
        /// Gets or sets the column name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the column alias.
        /// </summary>
        public string Alias
        {
            get
            {
                // When the alias is null or empty, the column name is returned instead. A caller
                // therefore cannot tell an unset alias from one equal to the name, and WriteXml
                // still writes only the stored alias.
                if (string.IsNullOrEmpty(_alias))
                    return _name;

                return _alias;
            }
            set
            {
                if (value != _alias)
                {
                    _alias = value;
                    NotifyPropertyChanged("Alias");
                }
            }
        }


        /// <summary>
        /// Not used.
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            return null;
        }


        /// <summary>
        /// Sets the properties of the class using the reader argument.
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");
            // Assigns the fields directly, so reading from XML raises no PropertyChanged. A
            // missing attribute leaves the field null.
            _name = reader.GetAttribute("name");
            _alias = reader.GetAttribute("alias");
            // Moves past the FieldAlias element so the collection's read loop sees the next
            // sibling. This assumes the element is empty and carries attributes only.
            reader.Read();
        }


        /// <summary>
        /// Writes the current instance to the writer argument.
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // Null or empty values are left out instead of being written as empty attributes. When
            // read back they come out null, and Alias then falls back to Name.
            if (!string.IsNullOrEmpty(_name)) 
                writer.WriteAttributeString("name", _name);
            if (!string.IsNullOrEmpty(_alias)) 
                writer.WriteAttributeString("alias", _alias);
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Represents a colletion of FieldAlias objects
    /// </summary>
    [XmlRoot("FieldAliases")]
    public class FieldAliasCollection : BindingList<FieldAlias>, IXmlSerializable
    {
        /// <summary>
        /// Determines whether the collection contains a match for the supplied fieldName.
        /// </summary>
        /// <param name="fieldName">The field name to find a match for.</param>
        /// <returns>True, if there is a match</returns>
        public bool Contains(string fieldName)
        {
            // Matching is an exact, case-sensitive comparison against Name, never Alias. Only the
            // first match counts.
            for (int i = 0; i < Count; i++)
            {
                FieldAlias fa = this[i];
                if (fa.Name == fieldName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the FieldAlias that matches the supplied fieldName
        /// </summary>
        /// <param name="fieldName">The field name to find a match for.</param>
        /// <returns>The instance of FieldAlias.</returns>
        public FieldAlias this[string fieldName]
        {
            get
            {
                // Returns the first alias whose Name matches, or null when none does, so callers
                // must check for null.
                for (int i = 0; i < Count; i++)
                {
                    FieldAlias fa = this[i];
                    if (fa.Name == fieldName)
                    {
                        return fa;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Sets the properties of the class using the reader argument.
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            // Any existing items are discarded before reading, so a read replaces the list rather
            // than merging into it. Clear on a BindingList raises a reset ListChanged.
            base.Clear();

            // An empty <FieldAliases/> has no end tag, so consuming the single node is enough. The
            // collection stays empty.
            if (reader.IsEmptyElement)
            {
                reader.Read();
            }
            else
            {
                // Steps inside the container element onto its first child.
                reader.Read();

                while (true)
                {
                    // This is checked before EndElement, so an end tag named FieldAlias would also
                    // be read as an item. Each item's ReadXml advances the reader.
                    if (reader.Name == "FieldAlias")
                    {
                        FieldAlias fieldAlias = new FieldAlias();
                        fieldAlias.ReadXml(reader);
                        base.Add(fieldAlias);
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        // Consumes the container's end tag so the caller continues after this
                        // collection.
                        reader.Read();
                        break;
                    }
                    else if (reader.EOF)
                    {
                        break;
                    }
                    else
                    {
                        // Unknown nodes such as whitespace, comments or other elements are skipped
                        // whole, so the loop always makes progress.
                        reader.Skip();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current instance to the writer argument.
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // Each item is written as its own <FieldAlias> element through FieldAlias.WriteXml.
            // This is the counterpart to the "FieldAlias" name matched in ReadXml.
            XmlSerializer serializer = new XmlSerializer(typeof(FieldAlias));
            for (int i = 0; i < Count; i++)
            {
                serializer.Serialize(writer, this[i]);
            }
        }
    }

    /// <summary>
    /// Class that contains the Guids for the FeatureSource operation modes.
    /// </summary>
    public static class FeatureSourceOperationIds
    {
        /// <summary>
        /// Guid for disabled mode
        /// </summary>
        public static Guid Disabled = new Guid("{29E074CC-90A8-4245-9829-C1B8E6A9EDF8}");

        /// <summary>
        /// Guid for collect mode
        /// </summary>
        public static Guid Collect = new Guid("{C1EB4C5F-7089-4661-A393-8E916D655530}");

        /// <summary>
        /// Guid for read-only mode
        /// </summary>
        public static Guid ReadOnly = new Guid("{F2F6A564-4966-40c3-95F0-BBDD8ABB8E0E}");

        /// <summary>
        /// Guid for logging mode
        /// </summary>
        public static Guid Logging = new Guid("{EC879163-44D2-49dc-90EB-8ABA3B10DA91}");

        /// <summary>
        /// Guid for tracking mode
        /// </summary>
        public static Guid Tracking = new Guid("{E5DC70C9-5D62-496a-84D2-A19B8095AA2F}");

        /// <summary>
        /// Guid for identity mode
        /// </summary>
        public static Guid Identity = new Guid("{5E80D79C-69C3-4781-89FC-149EE11D07BF}");
    }
}

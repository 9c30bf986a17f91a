/*
 * Defines field and field-collection types that read and write themselves as XML. Viewable fields
 * carry an extra searchable flag, and an editable field's caption is its edit caption. Each type
 * first lets its base read or write, then adds its own part. The collections hand each child field
 * element to an XmlSerializer for the matching field type and stop at the first end tag or at the
 * end of input. Writing emits each field in index order after the base output.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ESRI.ArcGIS.Mobile.Client
{
    [XmlRoot("Field")]
    public class ViewableField : Field
    {
        /// <summary>
        /// Defaults to true. ReadXml only replaces it when the IsSearchable attribute is present
        /// and non-empty, so a field written without the attribute reads back as searchable.
        /// </summary>
        private bool _isSearchable = true;
        internal ViewableField() { }


        /// <summary>
        /// A null or empty Name or Caption leaves that property as it was.
        /// </summary>
        internal ViewableField(string Name, string Caption)
        {
            // constructor for adding user id and device id fields.
            if(!string.IsNullOrEmpty(Name)) 
                this.Name = Name;
            if (!string.IsNullOrEmpty(Caption))
                this.ViewCaption = Caption;
        }

        public bool IsSearchable
        {
            get { return _isSearchable; }
            set { _isSearchable = value; }

        }

        #region XML Serialization
        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
            
            // GetAttribute reads from the node the reader is on, so this relies on base.ReadXml
            // leaving the reader on the field's start tag. Convert.ToBoolean accepts True or False
            // in any letter case and throws FormatException on other text.
            if (!string.IsNullOrEmpty(reader.GetAttribute("IsSearchable")))
                _isSearchable = Convert.ToBoolean(reader.GetAttribute("IsSearchable"));
            // Moves the reader past the field element, so the collection's loop sees the next
            // node.
            reader.Read();
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            // Writes True or False, which ReadXml reads back. An attribute can only be written
            // while the writer is still in the start tag, so the base output must not include
            // child content.
            writer.WriteAttributeString("IsSearchable", _isSearchable.ToString());
        }
        #endregion
    }

    [XmlRoot("Field")]
    public class EditableField : Field
    {
        internal EditableField() { }

        /// <summary>
        /// Same rule as the viewable constructor, except that the caption goes to EditCaption,
        /// which the Caption override also reads.
        /// </summary>
        internal EditableField(string Name, string Caption)
        {
            // constructor for adding user id and device id fields.
            if (!string.IsNullOrEmpty(Name))
                this.Name = Name;
            if (!string.IsNullOrEmpty(Caption))
                this.EditCaption = Caption;
        }

        /// <summary>
        /// An editable field's caption is its edit caption.
        /// </summary>
        public override string Caption
        {
            get { return EditCaption; }
            set { EditCaption = value; }
        }

        #region XML Serialization
        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
            // Moves past the field element, so the collection loop continues at the next node.
            reader.Read();
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
        }
        #endregion
    }

    public class ViewableFieldCollection : FieldCollection
    {
        #region XML Serialization
        /// <summary>
        /// Replaces the contents with the fields found in the element. For example, a start tag
        /// followed by two Field elements and an end tag yields two fields and leaves the reader
        /// after the end tag.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
            if (reader == null)
                throw new ArgumentNullException("reader");

            // Runs before anything is read, so existing fields are dropped even when the element
            // is empty.
            this.Clear();

            // Nothing to read - so skip past the start tag
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            // Read the start tag
            reader.Read();

            while (true)
            {
                string name = reader.Name;


                // A Fields wrapper is stepped into rather than skipped, so the same loop reads its
                // child fields, and its closing tag ends the loop.
                if (name == "Fields")
                {
                    // Just skip the element
                    reader.Read();
                }
                else if (name == "ViewableField"
                      || name == "Field")
                {
                    // Deserialize consumes the whole field element, so the loop resumes at the
                    // node after it.
                    XmlSerializer ser = new XmlSerializer(typeof(ViewableField));
                    this.Add((ViewableField)ser.Deserialize(reader));
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    // Skip past the end element
                    reader.Read();
                    break;
                }
                else if (reader.EOF)
                {
                    // Stops at the end of input when no end tag was met.
                    break;
                }
                else
                {
                    // Skip passes over any other node, including an unknown element together with
                    // all of its children.
                    reader.Skip();
                }
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);

            // One serializer is reused for every field, and each field is written as its own
            // element after the base output.
            XmlSerializer ser = new XmlSerializer(typeof(ViewableField));
            for (int i = 0; i < this.Count; i++)
            {
                ser.Serialize(writer, this[i]);
            }
        }
        #endregion
    }

    public class EditableFieldCollection : FieldCollection
    {
        #region XML Serialization
        /// <summary>
        /// Reads the same way as the viewable collection, but it creates EditableField items and
        /// accepts EditableField as an element name.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
            if (reader == null)
                throw new ArgumentNullException("reader");

            this.Clear();

            // Nothing to read - so skip past the start tag
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            // Read the start tag
            reader.Read();

            while (true)
            {
                string name = reader.Name;


                if (name == "Fields")
                {
                    // Just skip the element
                    reader.Read();
                }
                else if (name == "EditableField" 
                      || name == "Field")
                {
                    XmlSerializer ser = new XmlSerializer(typeof(EditableField));
                    this.Add((EditableField)ser.Deserialize(reader));
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    // Skip past the end element
                    reader.Read();
                    break;
                }
                else if (reader.EOF)
                {
                    break;
                }
                else
                {
                    reader.Skip();
                }
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            XmlSerializer ser = new XmlSerializer(typeof(EditableField));
            for (int i = 0; i < this.Count; i++)
            {
                ser.Serialize(writer, this[i]);
            }
        }
        #endregion
    }
}

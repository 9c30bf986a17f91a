/*
 * Holds a data source's name, resource location and type, reports changes through PropertyChanged
 * and checks its own fields through IDataErrorInfo. Setting ResourceLocation or ResourceType also
 * raises a change for IsValid, because IsValid is worked out from Validate() on each read and not
 * stored, so bound views must be told to read it again. WriteXml writes Name, ResourceLocation and
 * ResourceType in that order. ReadXml stops right after ResourceType, so a subclass such as
 * WebDataSource can read its own trailing elements and the end tag. Subclasses add checks by
 * overriding both Validate overloads and must supply Clone.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// A project data source: a resource location and its type. Newer form of
    /// Model.ProjectDataSource, whose property checks subclasses extend.
    /// </summary>
    [Serializable]
    public abstract class ProjectDataSource : IXmlSerializable, IDataErrorInfo, INotifyPropertyChanged
    {
        /// <summary>
        /// The base starts with type None, which fails validation until a subclass constructor
        /// (WebDataSource sets Web) or ReadXml sets a real type.
        /// </summary>
        public ProjectDataSource()
        {
            this.ResourceType = ProjectDataSourceType.None;
        }

        private string m_location;
        public virtual string ResourceLocation
        {
            get { return m_location; }
            set
            {
                // Equal values raise nothing, so assigning the same location again fires no
                // events.
                if (m_location != value)
                {
                    m_location = value;
                    // IsValid depends on the location, so its binding is told to re-read as well.
                    RaisePropertyChanged("ResourceLocation");
                    this.RaisePropertyChanged("IsValid");
                }
            }
        }

        private string m_Name;
        public virtual string Name
        {
            get { return this.m_Name; }
            set
            {
                if (m_Name != value)
                {
                    this.m_Name = value;
                    RaisePropertyChanged("Name");
                }
            }
        }

        private ProjectDataSourceType m_sourceType = ProjectDataSourceType.None;
        public ProjectDataSourceType ResourceType
        {
            get { return m_sourceType; }
            // Internal setter: outside the assembly the type can only come from a subclass
            // constructor or from ReadXml.
            internal set
            {
                if (m_sourceType != value)
                {
                    m_sourceType = value;
                    RaisePropertyChanged("ResourceType");
                    this.RaisePropertyChanged("IsValid");
                }
            }
        }

        /// <summary>
        /// Recomputed on every read; nothing caches the result.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.Validate();
            }
        }

        private bool m_isSelected;
        public bool IsSelected
        {
            get { return m_isSelected; }
            set
            {
                if (m_isSelected != value)
                {
                    m_isSelected = value;
                    RaisePropertyChanged("IsSelected");
                }
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }


        public virtual void ReadXml(XmlReader reader)
        {
            // IsEmptyElement is captured before Read because afterwards the reader sits on the
            // next node; an empty element leaves every property unchanged.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            // Walks sibling nodes and steps past text, end tags and empty elements;
            // ReadElementContentAsString moves past each element it reads.
            while (!reader.EOF)
            {
                if (!reader.IsEmptyElement && reader.IsStartElement())
                {
                    switch (reader.LocalName)
                    {
                        case "Name":
                            this.Name = reader.ReadElementContentAsString();
                            break;
                        case "ResourceLocation":
                            this.ResourceLocation = reader.ReadElementContentAsString();
                            break;
                        case "ResourceType":
                            // Enum.Parse throws ArgumentException for a name that is not in
                            // ProjectDataSourceType, so a bad value stops the read.
                            this.ResourceType = (ProjectDataSourceType)Enum.Parse(typeof(ProjectDataSourceType), reader.ReadElementContentAsString());
                            // Leaves the reader just past ResourceType with the parent's end tag
                            // unread; WebDataSource's ReadXml then reads ParentFolder and calls
                            // ReadEndElement.
                            return;
                        default: break;
                    }
                }
                else
                    reader.Read();
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // ResourceType goes last of the three because the reader stops once it reads it;
            // anything written after it is left for subclasses to read.
            writer.WriteElementString("Name", this.Name);
            writer.WriteElementString("ResourceLocation", this.ResourceLocation);
            writer.WriteElementString("ResourceType", this.ResourceType.ToString());
        }

        #endregion

        #region IDataErrorInfo Members

        public string Error
        {
            // There is no object-level error; messages come only per property, through the
            // indexer.
            get { return null; }
        }

        /// <summary>
        /// Returns the message for one property, or null when it passes; in this base, names that
        /// Validate doesn't handle always pass.
        /// </summary>
        public string this[string propertyName]
        {
            get { return this.Validate(propertyName); }
        }

        /// <summary>
        /// By default, checks if ResourceLocation and Resource type are valid
        /// Override this method to perform validation for custom properties
        /// </summary>
        /// <returns>Returns true if source resource is valid, false otherwise</returns>
        protected virtual bool Validate()
        {
            // Example: ResourceLocation "c:\data" with ResourceType None gets "ResourceType
            // required" from the second check, so the result is false.
            if (this.Validate("ResourceLocation") == null && this.Validate("ResourceType") == null)
                return true;
            return false;
        }

        /// <summary>
        /// An override that adds properties keeps these checks only if it calls this method for the
        /// names it doesn't handle itself.
        /// </summary>
        protected virtual string Validate(string propertyName)
        {
            switch (propertyName)
            {
                case "ResourceLocation":
                    // Both null and empty count as missing; a whitespace-only location passes.
                    if (string.IsNullOrEmpty(this.ResourceLocation))
                        return "ResourceLocation required";
                    break;
                case "ResourceType":
                    if (this.ResourceType == ProjectDataSourceType.None)
                        return "ResourceType required";
                    break;
                default:
                    break;
            }
            return null;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied so that a handler removed on another thread between the check
            // and the call can't leave it null.
            PropertyChangedEventHandler onPropertyChanged = this.PropertyChanged;
            if (onPropertyChanged != null)
                onPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Each subclass builds its own copy; WebDataSource copies Name, ResourceLocation and
        /// ParentFolder and gets its type from its constructor.
        /// </summary>
        public abstract object Clone();
        #endregion
    }
}

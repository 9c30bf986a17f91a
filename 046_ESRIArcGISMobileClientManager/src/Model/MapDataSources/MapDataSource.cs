/*
 * Holds the shared state of a map layer source: its resource path, the map it was added to,
 * validity, credentials and the last error with its type. Changing ResourcePath runs Refresh,
 * which calls the virtual RemoveFromMap and then AddToMap with the stored Map. Subclasses do the
 * layer work, while this base records the map, checks the path and fills missing network and token
 * credentials from matching project history entries. Error and ErrorType are set during AddToMap
 * and reported through the IDataErrorInfo indexer. Changes to ResourcePath, IsValid, Error and
 * ErrorType raise PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;
using System.Xml;
using ESRI.ArcGIS.Mobile.CatalogServices;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    /// <summary>
    /// Base class for all the layers supported by the application
    /// </summary>
   public abstract class MapDataSource : INotifyPropertyChanged, IXmlSerializable, IDataErrorInfo
    {
       private string m_resourcePath;
       private bool m_isValid;
       protected MapDataSource() { }
       public abstract string Name { get; }
       public virtual string ResourcePath
       {
           get { return m_resourcePath; }
           set
           {
               // Assigning the current value returns before the event and Refresh, so setting the
               // same path again does not rebuild the layer.
               if (m_resourcePath == value)
                   return;
               m_resourcePath = value;
               RaisePropertyChanged("ResourcePath");
               // Refresh only rebuilds once an earlier AddToMap has stored a Map; before that,
               // setting the path just records it.
               Refresh();
           }
       }

        /// <summary>
        /// AddToMap sets this before the path check, so even a failed add leaves the map in place
        /// for a later Refresh to retry.
        /// </summary>
        public IMap Map
        {
            get; protected set;
        }

        public bool IsValid
        {
            get { return m_isValid; }
            // The event is raised on every assignment, even when the value does not change.
            protected internal set
            {
                m_isValid = value;
                RaisePropertyChanged("IsValid");
            }
        }

        public TokenCredential TokenCredential
        {
            get;
            set;
        }

        public System.Net.NetworkCredential Credential
        {
            get;
            set;
        }

        public abstract bool Visible { get; set; }

        public abstract MapDataSourceType SourceType { get; }

        public virtual void AddToMap(IMap map)
        {
            // Returns at once when the source is already valid, so Refresh depends on
            // RemoveFromMap clearing IsValid first; the base RemoveFromMap does nothing.
            if (IsValid)
                return;
            this.Map = map;

            // ErrorType is reset to Unknown on each attempt, while Error keeps its old text until
            // the path check below passes.
            ErrorType = ErrorType.Unknown;
            if (string.IsNullOrEmpty(ResourcePath))
            {
                this.Error = Properties.Resources.Datasource_not_found;
                ErrorType = ErrorType.NotFound;
                // Error and ErrorType are set before throwing so they remain visible to callers
                // that catch this exception. TileServiceDataSource catches it and recognises it by
                // comparing the message with this same resource string.
                throw new InvalidOperationException(Properties.Resources.Datasource_not_found);
            } 
            Error = null;
            // if a recent project history exists for this resource, reuse its saved credentials.
            if (ESRI.ArcGIS.Mobile.ClientManager.Properties.Custom.Default.ProjectHistory.Count > 0 &&
                ResourcePath != null)
            {
                // The settings keep the history in its newer form, whose entries carry no saved
                // credentials; they are read here as entries of this model.
                ProjectHistoryCollection historyCollection = new ProjectHistoryCollection();
                foreach (var entry in ESRI.ArcGIS.Mobile.ClientManager.Properties.Custom.Default.ProjectHistory)
                    historyCollection.Add(new ProjectHistorySource() { Name = entry.Name, Location = entry.Location });
                // Locations are compared case-insensitively by lowering both sides, so a path
                // "MyPath" matches a history entry stored as "mypath".
                var sources =
                    historyCollection.Where(
                        (projectsource) => projectsource.Location.ToLower() == ResourcePath.ToLower()).ToList();
                foreach (ProjectHistorySource source in sources)
                {
                    string credential = source.GetCredentials();
                    // Only a missing Credential is filled, so a credential set on the source
                    // before AddToMap wins, and among several matching entries the first one that
                    // yields a credential is used.
                    if (credential != null && this.Credential == null)
                    {
                        // The stored text is split on '/': "dom/usr" gives domain "dom" and user
                        // "usr", while a text without '/' is taken as a user name with no domain;
                        // parts after a second '/' are ignored.
                        string[] userInfo = credential.Split(new char[] { '/' });
                        if (userInfo.Length > 1)
                        {
                            this.Credential = new System.Net.NetworkCredential(userInfo[1], source.GetPassword(), userInfo[0]);
                        }
                        else
                        {
                            this.Credential = new System.Net.NetworkCredential(userInfo[0], source.GetPassword());
                        }
                    }

                    // TokenCredential stays null until some matching entry returns a non-null
                    // token credential; later entries are then ignored.
                    if (this.TokenCredential == null)
                        this.TokenCredential = source.GetTokenCredentials();
                }

            }
        }
        
        /// <summary>
        /// Does nothing here; TileServiceDataSource overrides it to take its layer off the map.
        /// </summary>
        public virtual void RemoveFromMap()
        {
        }

        /// <summary>
        /// Rebuilds the layer by removing it and adding it again with the same map; without a
        /// stored Map the call does nothing.
        /// </summary>
        public virtual void Refresh()
        {
            if (this.Map != null)
            {
                this.RemoveFromMap();
                this.AddToMap(Map);
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first so that an unsubscribe between the null check
            // and the call cannot leave a null delegate being invoked.
            PropertyChangedEventHandler onPropertyChanged = PropertyChanged;
            if (onPropertyChanged != null)
                onPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IXmlSerializable members
        public XmlSchema GetSchema()
        {
            // No schema is supplied; subclasses read and write their own XML in ReadXml and
            // WriteXml.
            return null;
        }

        public abstract void ReadXml(XmlReader reader);

        public abstract void WriteXml(XmlWriter writer);

        public abstract object Clone();
        #endregion


        private string m_error;
        /// <summary>
        /// Set when AddToMap or tile requests fail; the setter raises PropertyChanged even when the
        /// text is unchanged.
        /// </summary>
        public virtual string Error
        {
            get
            {
                return m_error;
            }
            protected set
            {
                m_error = value;
                RaisePropertyChanged("Error");
            }
        }

        public abstract ESRI.ArcGIS.Mobile.Geometries.Envelope InitialExtent
        {
            get;
        }

        public abstract ESRI.ArcGIS.Mobile.Geometries.Envelope FullExtent
        {
            get;
        }

        /// <summary>
        /// Starts as Unknown and is reset to Unknown at the start of each AddToMap.
        /// </summary>
        private ErrorType m_errorType = MapDataSources.ErrorType.Unknown;
        public virtual ErrorType ErrorType
        {
            get { return m_errorType; }
            protected set
            {
                m_errorType = value;
                RaisePropertyChanged("ErrorType");
            }
        }

        #region IDataErrorInfo Members

        /// <summary>
        /// IDataErrorInfo indexer; data binding calls it per property and treats a non-null result
        /// as a validation message.
        /// </summary>
        public string this[string propertyName]
        {
            get { return this.Validate(propertyName); }
        }


        /// <summary>
        /// Checks the named property first and otherwise falls back to the stored Error, so an
        /// error from AddToMap is reported for every property name asked, including names not
        /// listed here. For example, with Name set and Error "timeout", this["Name"] returns
        /// "timeout".
        /// </summary>
        protected virtual string Validate(string propertyName)
        {
            switch (propertyName)
            {
                case "Name":
                    if (string.IsNullOrEmpty(Name))
                        return Properties.Resources.MapDataSource_NameRequired;
                    break;

                case "ResourcePath":
                    if (string.IsNullOrEmpty(ResourcePath))
                        return Properties.Resources.MapDataSource_ResourcePathrequired;
                    break;
                default:
                    break;
            }
            if (this.m_error != null)
                return this.m_error;
            return null;
        }
        #endregion
    }

}

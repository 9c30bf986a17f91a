/*
 * Holds a project definition in memory: a name and description, a schema version, operational and
 * base map data sources, tasks, capabilities and a saved map extent. The document is filled from
 * XML by ReadXml, which reads the schema version and passes the reader to Create, or to
 * CreateFrom93 when the version is 0. WriteXml produces the element layout that Create reads back.
 * Edit state moves from None to Modified when a property setter, a collection change or a watched
 * item change fires. Open resets it to None, and CreateNewProject sets it to New. Resource paths
 * are shared through the ProjectLocalCacheResources singleton, keyed by ItemInfo.GUID: ReadXml
 * makes sure an entry exists, Create looks paths up in it, and Close writes them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.Geometries;
using System.Xml.Schema;
using System.Xml;
using ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows;
using System.Threading;
using System.Collections.Specialized;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    /// <summary>
    /// Project definition. Definition is read and written from an XML document.
    /// </summary>
    [XmlRoot("Project")]
    public class ProjectDocument : INotifyPropertyChanged, IDataErrorInfo, IStatus, IXmlSerializable
    {
        private string m_name;
        private string m_description;
        private int m_schemaversion;
        /// <summary>
        /// Name first seen for this document. It is set from the XML name attribute or by the first
        /// Name assignment while it is still null, and is later compared against edits.
        /// </summary>
        private string m_originalName;
        /// <summary>
        /// Backing field for ItemInfo. Its setter keeps exactly one PropertyChanged subscription on
        /// the current instance.
        /// </summary>
        private PackageItemInfo m_itemInfo;
        /// <summary>
        /// Edit state. Only Status, UpdateStatustoModified, Name and the internal Status setter
        /// callers change it.
        /// </summary>
        private EditStatus m_Status = EditStatus.None;


        /// <summary>
        /// This method is used to create a new project
        /// </summary>
        /// <param name="templateContent"></param>
        /// <returns></returns>
        public static ProjectDocument CreateNewProject(string templateContent)
        {
            // A null or empty template is rejected before the serializer is created.
            if (string.IsNullOrEmpty(templateContent))
            {
                throw new InvalidOperationException("Invalid template");
            }

            // Deserializing runs the parameterless constructor and then ReadXml, so the returned
            // document already holds the template's data sources, tasks and capabilities.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(ProjectDocument));
            using (StringReader reader = new StringReader(templateContent))
            {
                var xmlProject = xmlSerializer.Deserialize(reader) as ProjectDocument;
                // The item info created during deserialization is replaced after ReadXml has
                // finished, so resource registration must be repeated for the new instance.
                xmlProject.ItemInfo = new PackageItemInfo();
                // Adds an empty resource item only if none exists for this GUID, so a GUID that is
                // already known keeps its registered paths.
                if (!ProjectLocalCacheResources.Instance.ContainsKey(xmlProject.ItemInfo.GUID))
                {
                    ProjectLocalCacheResources.Instance.Add(xmlProject.ItemInfo.GUID, new ProjectResourceItem());
                }
                // Set last, because ReadXml and the collection additions may already have moved
                // the status to Modified.
                xmlProject.Status = EditStatus.New;
                return xmlProject;
            }
        }

        #region Constructor(s)
        /// <summary>
        /// Initialize an instance of Project with a name
        /// </summary>
        /// <param name="name"></param>
        public ProjectDocument(string name)
        {
            // Assigned directly rather than through Name, so no status change or event occurs and
            // m_originalName stays null until the first Name assignment.
            this.m_name = name;
            this.m_Status = EditStatus.None;
            OperationDataSources = new ObservableCollection<MobileCacheDataSource>();
            BaseMapDataSources = new ObservableCollection<MapDataSource>();
            Tasks = new ObservableCollection<Extensions.IProjectTask>();
            Capabilities = new ObservableCollection<IProjectExtension>();
            ItemInfo = new PackageItemInfo();

            // Subscriptions are made before any item is added, so every item added later gets its
            // PropertyChanged watched by OnCollectionChanged.
            OperationDataSources.CollectionChanged += OnCollectionChanged;
            BaseMapDataSources.CollectionChanged += OnCollectionChanged;
            Tasks.CollectionChanged += OnCollectionChanged;
            Capabilities.CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Initialize an instance of Project
        /// </summary>
        public ProjectDocument()
        {
            // Same setup as the named constructor without a name; XmlSerializer needs this
            // constructor to create instances before calling ReadXml.
            this.m_Status = EditStatus.None;
            OperationDataSources = new ObservableCollection<MobileCacheDataSource>();
            BaseMapDataSources = new ObservableCollection<MapDataSource>();
            Tasks = new ObservableCollection<Extensions.IProjectTask>();
            Capabilities = new ObservableCollection<IProjectExtension>();
            ItemInfo = new PackageItemInfo();

            OperationDataSources.CollectionChanged += OnCollectionChanged;
            BaseMapDataSources.CollectionChanged += OnCollectionChanged;
            Tasks.CollectionChanged += OnCollectionChanged;
            Capabilities.CollectionChanged += OnCollectionChanged;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The avaiable operational data sources
        /// </summary>
        public ObservableCollection<MobileCacheDataSource> OperationDataSources { get; private set; }

        /// <summary>
        /// The avaiable map data sources
        /// </summary>
        public ObservableCollection<MapDataSource> BaseMapDataSources { get; private set; }

        /// <summary>
        /// The tasks associated with the project
        /// </summary>
        public ObservableCollection<Extensions.IProjectTask> Tasks { get; private set; }

        /// <summary>
        /// The capablities on associated with the project
        /// </summary>
        public ObservableCollection<Extensions.IProjectExtension> Capabilities { get; private set; }

        /// <summary>
        /// Gets or sets the name of the project
        /// </summary>
        public string Name
        {
            get { return this.m_name; }
            set
            {
                // Assigning an equal value does nothing: no status change and no event.
                if (m_name != value)
                {
                    this.m_name = value;
                    // Moves the status from None to Modified and raises Status through the Status
                    // setter. Any other status is left alone.
                    UpdateStatustoModified();
                    // On the first assignment while no original name is recorded, the value
                    // becomes the original name and no Name event is raised. Example: a document
                    // built with the parameterless constructor gets Name = "A", which records "A"
                    // as original and raises no Name event.
                    if (m_originalName == null)
                        m_originalName = value;
                    else
                    {
                        if (m_Status == EditStatus.None)
                        {
                            m_Status = EditStatus.Modified;
                            RaisePropertyChanged("Status");
                        }
                        // Name is raised only from the second assignment onwards, or when an
                        // original name already came from XML.
                        RaisePropertyChanged("Name");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the product schema version used to read and write the project definition file
        /// </summary>
        public int SchemaVersion
        {
            get { return this.m_schemaversion; }

            set
            {
                // Any change marks the document modified, including the assignment made during
                // ReadXml when the file's version differs from the current value.
                if (m_schemaversion != value)
                {
                    this.m_schemaversion = value;
                    UpdateStatustoModified();
                    RaisePropertyChanged("SchemaVersion");
                }
            }
        }

        /// <summary>
        /// Returns the document current state. This value cannot be modified. 
        /// </summary>
        public EditStatus Status
        {
            get { return this.m_Status; }
            internal set
            {
                // Raises Status only when the value actually differs, so repeated assignments of
                // the same state stay silent.
                if (m_Status != value)
                {
                    this.m_Status = value;
                    RaisePropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Only the Name rule from Validate is checked. Data source validity is reported separately
        /// by ValidateDataSources.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (Validate("Name") != null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Identifies if this project document is open or close.
        /// </summary>
        public bool IsOpen
        {
            get;
            private set;
        }

        /// <summary>
        /// Identifies if the project containts at least one field crew task enabled layer.
        /// </summary>
        public bool HasFieldCrewTaskLayer
        {
            // Returns true as soon as one operational data source reports the flag. It returns
            // false when the collection is empty; base map sources are not consulted.
            get
            {
                foreach (MobileCacheDataSource layer in OperationDataSources)
                {
                    if (layer.HasFieldCrewTaskLayer)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Identifies if the project containts at least one field crew loggins enabled layer.
        /// </summary>
        public bool HasFieldCrewLogginLayer
        {
            // Same scan as HasFieldCrewTaskLayer, using each operational source's logging flag.
            get
            {
                foreach (MobileCacheDataSource layer in OperationDataSources)
                {
                    if (layer.HasFieldCrewLogginLayer)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        #endregion

        #region Public Internal Property(s)
        /// <summary>
        /// Internal only, used to save the project map extent into the project definition.
        /// </summary>
        public Envelope SavedExtent { get; set; }

        /// <summary>
        /// This property identified the document name before it was edited.
        /// </summary>
        internal string OriginalName { get { return m_originalName; } }

        /// <summary>
        /// The document information associated with the project definition
        /// </summary>
        public PackageItemInfo ItemInfo
        {
            get { return this.m_itemInfo; }
            set
            {
                // Unsubscribing from the previous instance before subscribing to the new one keeps
                // a replaced item info from still marking this document modified. A null value is
                // accepted and leaves no subscription.
                if (m_itemInfo != null) m_itemInfo.PropertyChanged -= OnItemPropertyChanged;
                m_itemInfo = value;
                if (m_itemInfo != null) m_itemInfo.PropertyChanged += OnItemPropertyChanged;
            }
        }
        #endregion

        #region Private Method(s)
        /// <summary>
        /// The single path by which edits mark the document. New and Modified are never overwritten
        /// here, so a new project stays New while it is edited.
        /// </summary>
        private void UpdateStatustoModified()
        {
            if (Status == EditStatus.None)
                Status = EditStatus.Modified;
        }

        /// <summary>
        /// Shared by all four collections. It keeps item PropertyChanged subscriptions in step with
        /// membership and marks the document modified for every kind of collection change.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Each added item must implement INotifyPropertyChanged, because the foreach
                    // casts every element to that interface.
                    foreach (INotifyPropertyChanged item in e.NewItems)
                    {
                        item.PropertyChanged += OnItemPropertyChanged;
                    }
                    break;
                // Removing the handler here is what lets Close take items out one at a time
                // without leaving them wired to this document.
                case NotifyCollectionChangedAction.Remove:
                    foreach (INotifyPropertyChanged item in e.OldItems)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }
                    break;
                // On Reset the handler is removed from items still present in the three item
                // collections; Capabilities items are not visited here. Replace and Move change no
                // subscriptions.
                case NotifyCollectionChangedAction.Reset:
                    foreach (INotifyPropertyChanged item in OperationDataSources)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }

                    foreach (INotifyPropertyChanged item in BaseMapDataSources)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }

                    foreach (INotifyPropertyChanged item in Tasks)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }

                    break;
                default:
                    break;
            }
            // Reached for every action, so even a change that adds no items moves a None status to
            // Modified.
            UpdateStatustoModified();
        }

        /// <summary>
        /// Reads the current format. It consumes nodes until end of file, dispatching on the name
        /// of the node under the reader at each step. Every branch must advance the reader, or the
        /// outer loop would never end.
        /// </summary>
        private void Create(XmlReader reader)
        {
            while (!reader.EOF)
            {
                switch (reader.Name)
                {
                    case "DataSources":
                        {
                            // An empty section, such as <DataSources/>, or a stray end tag is
                            // stepped over without reading children.
                            if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            // Moves from the section's start tag to its first child. The inner
                            // loop then runs until the matching end tag.
                            reader.Read();
                            while (true)
                            {
                                if (reader.Name == "DataSources" && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                    break;
                                }
                                else if (reader.Name == "MobileCache")
                                {
                                    // Each item's ReadXml is expected to consume its own element,
                                    // since the loop re-tests reader.Name after the call and would
                                    // repeat forever if the reader stayed put.
                                    MobileCacheDataSource item = new MobileCacheDataSource();
                                    item.ReadXml(reader);
                                    // The resource path is found by reverse lookup from the
                                    // source's name in this project's registered resources, which
                                    // ReadXml ensured exist for ItemInfo.GUID.
                                    item.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(item.Name);
                                    this.OperationDataSources.Add(item);
                                }
                                else if (reader.Name == "SdcMapLayer")
                                {
                                    // SdcMapLayer and StreetMapLayer elements both produce a
                                    // StreetMapDataSource.
                                    StreetMapDataSource item = new StreetMapDataSource();
                                    item.ReadXml(reader);
                                    item.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(item.Name);
                                    this.BaseMapDataSources.Add(item);
                                }
                                else if (reader.Name == "StreetMapLayer")
                                {
                                    StreetMapDataSource item = new StreetMapDataSource();
                                    item.ReadXml(reader);
                                    item.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(item.Name);
                                    this.BaseMapDataSources.Add(item);
                                }
                                else if (reader.Name == "TileServiceMapLayer")
                                {
                                    // Tile service layers get no ResourcePath lookup, matching
                                    // Close, which does not register paths for that source type.
                                    TileServiceDataSource item = new TileServiceDataSource();
                                    item.ReadXml(reader);
                                    this.BaseMapDataSources.Add(item);
                                }
                                else if (reader.Name == "TileCacheMapLayer")
                                {
                                    TileCacheDataSource item = new TileCacheDataSource();
                                    item.ReadXml(reader);
                                    item.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(item.Name);
                                    this.BaseMapDataSources.Add(item);
                                }
                                else
                                {
                                    // An unrecognised end tag ends the section. Any other unknown
                                    // node is skipped together with its subtree.
                                    if (reader.NodeType == XmlNodeType.EndElement)
                                    {
                                        reader.Read();
                                        break;
                                    }
                                    else
                                        reader.Skip();
                                }
                            }
                        }
                        break;
                    case "SavedExtent":
                        {
                            // The extent is wrapped in its own element, so the start tag is
                            // consumed, the Envelope is deserialized from the inner element, and
                            // the end tag is consumed. This mirrors WriteXml.
                            if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }
                            reader.ReadStartElement("SavedExtent");
                            XmlSerializer envelopeSerializer = new XmlSerializer(typeof(Envelope));
                            this.SavedExtent = (Envelope)envelopeSerializer.Deserialize(reader);
                            reader.ReadEndElement();
                        }
                        break;
                    case "Tasks":
                        {
                            // Tasks and ProjectExtensions are parsed the same way: each child
                            // start tag carries an assemblyQualifiedName attribute, and the
                            // child's content is handed to the matching factory.
                            if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            reader.Read();
                            while (true)
                            {
                                if (reader.Name == "Tasks" && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                    break;
                                }
                                else if (reader.Name == "Task")
                                {
                                    if (reader.NodeType == XmlNodeType.EndElement)
                                    {
                                        reader.Read();
                                        continue;
                                    }

                                    // The attribute is read while the reader still sits on the
                                    // Task start tag; after Read it would be on the child content
                                    // and the attribute would not be reachable.
                                    string assemblyQualifiedTypeName = reader.GetAttribute("assemblyQualifiedName");
                                    // Positions the reader on the task's inner content, which
                                    // AddTask passes to the task factory to read.
                                    reader.Read();
                                    AddTask(reader, assemblyQualifiedTypeName);
                                }
                                else
                                {
                                    // Whitespace and unknown elements between tasks are passed
                                    // over. Task end tags are consumed by the branch above.
                                    reader.Skip();
                                    continue;
                                }
                            }
                        }
                        break;
                    case "ProjectExtensions":
                        {
                            if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            reader.Read();
                            while (true)
                            {
                                if (reader.Name == "ProjectExtensions" && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                    break;
                                }
                                else if (reader.Name == "ProjectExtension")
                                {
                                    if (reader.NodeType == XmlNodeType.EndElement)
                                    {
                                        reader.Read();
                                        continue;
                                    }

                                    // Same attribute-then-Read order as for tasks, so the
                                    // capabilities factory receives the extension's content.
                                    string assemblyQualifiedTypeName = reader.GetAttribute("assemblyQualifiedName");
                                    reader.Read();
                                    AddCapabilites(reader, assemblyQualifiedTypeName);
                                }
                                else
                                {
                                    reader.Skip();
                                    continue;
                                }
                            }
                        }
                        break;
                    default:
                        {
                            // Non-element nodes advance by one. Unknown elements, including ones
                            // that appear before the sections, are skipped with their subtree.
                            if (reader.NodeType != XmlNodeType.Element)
                                reader.Read();
                            else
                                reader.Skip();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the schema-version-0 layout. Operational sources come from MobileService elements
        /// and base maps only from SdcMapLayer. No resource paths are looked up, and there is no
        /// ProjectExtensions case, so such elements fall to the default branch and are skipped.
        /// </summary>
        private void CreateFrom93(XmlReader reader)
        {
            while (!reader.EOF)
            {
                switch (reader.Name)
                {
                    case "DataSources":
                        {
                            if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            reader.Read();
                            while (true)
                            {
                                if (reader.Name == "DataSources" && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                    break;
                                }
                                else if (reader.Name == "MobileService")
                                {
                                    // Older MobileService entries are loaded into the same
                                    // MobileCacheDataSource type that the current format uses for
                                    // MobileCache.
                                    MobileCacheDataSource item = new MobileCacheDataSource();
                                    item.ReadXml(reader);
                                    this.OperationDataSources.Add(item);
                                }
                                else if (reader.Name == "SdcMapLayer")
                                {
                                    StreetMapDataSource item = new StreetMapDataSource();
                                    item.ReadXml(reader);
                                    this.BaseMapDataSources.Add(item);
                                }
                                else
                                {
                                    if (reader.NodeType == XmlNodeType.EndElement)
                                    {
                                        reader.Read();
                                        break;
                                    }
                                    else
                                        reader.Skip();
                                }
                            }
                        }
                        break;
                    case "SavedExtent":
                        {
                            if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }
                            reader.ReadStartElement("SavedExtent");
                            XmlSerializer envelopeSerializer = new XmlSerializer(typeof(Envelope));
                            this.SavedExtent = (Envelope)envelopeSerializer.Deserialize(reader);
                            reader.ReadEndElement();
                        }
                        break;
                    case "Tasks":
                        {
                            if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            reader.Read();
                            while (true)
                            {
                                if (reader.Name == "Tasks" && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                    break;
                                }
                                else if (reader.Name == "Task")
                                {
                                    if (reader.NodeType == XmlNodeType.EndElement)
                                    {
                                        reader.Read();
                                        continue;
                                    }

                                    // Version-0 task elements identify their type through a type
                                    // attribute. The five known legacy type names below are
                                    // rewritten to current assembly-qualified task names.
                                    string type = reader.GetAttribute("type");
                                    string assemblyQualifiedTypeName = reader.GetAttribute("assemblyQualifiedName");
                                    //tasks correction
                                    if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.CollectFeaturesModule")
                                    {
                                        assemblyQualifiedTypeName = "ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures.CollectFeaturesTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.SearchFeaturesModule")
                                    {
                                        assemblyQualifiedTypeName = "ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.FeatureListPage")
                                    {
                                        assemblyQualifiedTypeName = "ESRI.ArcGIS.Mobile.Client.Tasks.WorkList.WorkListTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.SynchronizePage")
                                    {
                                        assemblyQualifiedTypeName = "ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.MapPage")
                                    {
                                        assemblyQualifiedTypeName = "ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap.ViewMapTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    // For types not in the list, the assemblyQualifiedName
                                    // attribute is passed as read, which is null when the element
                                    // lacks it.
                                    reader.Read();
                                    AddTask(reader, assemblyQualifiedTypeName);
                                }
                                else
                                {
                                    reader.Skip();
                                    continue;
                                }
                            }
                        }
                        break;
                    default:
                        {
                            if (reader.NodeType != XmlNodeType.Element)
                                reader.Read();
                            else
                                reader.Skip();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a task from the reader content through TasksDictionary and appends it to Tasks. A
        /// null result adds nothing.
        /// </summary>
        private void AddTask(XmlReader reader, string assemblyName)
        {
            Extensions.IProjectTask e;

            // When called from another thread, the same call is re-issued synchronously on the
            // application's dispatcher, and the original call returns without doing the work.
            // Tasks is therefore changed, and its handlers run, on the dispatcher thread, while
            // the caller still waits for the reader to be consumed before continuing.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke((ThreadStart)delegate
                {
                    AddTask(reader, assemblyName);
                });
                return;
            }

            // Failures in creating a task are logged and swallowed, so one bad task entry drops
            // that task but lets the rest of the project load.
            try
            {
                e = TasksDictionary.Instance.GetProjectTaskItem(assemblyName, reader);
                if (e != null)
                {
                    Tasks.Add(e);
                }
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Same pattern as AddTask, using CapabilitiesDictionary and the Capabilities collection.
        /// </summary>
        private void AddCapabilites(XmlReader reader, string assemblyName)
        {
            IProjectExtension e;

            // Marshals to the dispatcher thread synchronously, as AddTask does, before touching
            // Capabilities.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke((ThreadStart)delegate
                {
                    AddCapabilites(reader, assemblyName);
                });
                return;
            }

            try
            {
                // Exceptions from the lookup are logged below. A null result is simply not added.
                e = CapabilitiesDictionary.Instance.GetProjectDocumentItem(assemblyName, reader);
                if (e != null)
                {
                    Capabilities.Add(e);
                }
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Any property change on a watched item or on ItemInfo counts as an edit of the whole
        /// document.
        /// </summary>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateStatustoModified();
        }
        #endregion

        #region Internal Public Method(s)

        /// <summary>
        /// Marks the document as open and resets its edit state. You should invoke this method when the document transitions from hide to visible
        /// </summary>
        public void Open()
        {
            // Resets the status to None so that the Modified state left behind by loading is not
            // taken as a user edit. This includes a New status.
            this.IsOpen = true;
            if (this.Status != EditStatus.None)
                Status = EditStatus.None;
        }

        /// <summary>
        /// Marks the document as closed, registers its local resources unless changes are discarded, and clears its contents. You should invoke this method when the document transitions from visible to hide.
        /// </summary>
        /// <param name="discardChanges"></param>
        public void Close(bool discardChanges)
        {
            // With discardChanges false, resource paths of the current sources are registered
            // under this project's GUID before the collections are emptied, so a later Create can
            // look them up by name.
            IsOpen = false;
            if (!discardChanges)
            {
                foreach (MapDataSource dataSource in OperationDataSources)
                {
                    // Mobile server sources and sources without a path are not registered. A path
                    // already present is left unchanged, so its first registered name wins.
                    if (dataSource.SourceType != MapDataSourceType.MobileServer &&
                        !String.IsNullOrEmpty(dataSource.ResourcePath) &&
                        !ProjectLocalCacheResources.Instance[ItemInfo.GUID].ContainsKey(dataSource.ResourcePath))
                    {
                        ProjectLocalCacheResources.Instance[ItemInfo.GUID].Add(dataSource.ResourcePath, dataSource.Name);
                    }
                }

                // Base map sources follow the same rule, except that tile service layers are
                // excluded instead of mobile server sources.
                foreach (MapDataSource dataSource in BaseMapDataSources)
                {
                    if (dataSource.SourceType != MapDataSourceType.TileServiceLayer &&
                        !String.IsNullOrEmpty(dataSource.ResourcePath) &&
                        !ProjectLocalCacheResources.Instance[ItemInfo.GUID].ContainsKey(dataSource.ResourcePath))
                    {
                        ProjectLocalCacheResources.Instance[ItemInfo.GUID].Add(dataSource.ResourcePath, dataSource.Name);
                    }
                }
            }

            {
                // Sources are removed one by one, not cleared, so each removal raises a Remove
                // event and the handler unsubscribes that item. Each removal also passes through
                // UpdateStatustoModified.
                if (OperationDataSources.Count > 0)
                {
                    MobileCacheDataSource[] operationDataSrcs =
                        new MobileCacheDataSource[OperationDataSources.Count];
                    // Works over a copied array because removing from the collection while
                    // enumerating it would throw.
                    OperationDataSources.CopyTo(operationDataSrcs, 0);
                    foreach (MobileCacheDataSource operationDataSrc in operationDataSrcs)
                    {
                        OperationDataSources.Remove(operationDataSrc);
                    }
                }

                if (BaseMapDataSources.Count > 0)
                {
                    MapDataSource[] baseMapDataSrcs = new MapDataSource[BaseMapDataSources.Count];
                    BaseMapDataSources.CopyTo(baseMapDataSrcs, 0);
                    foreach (MapDataSource baseMapDataSrc in baseMapDataSrcs)
                    {
                        BaseMapDataSources.Remove(baseMapDataSrc);
                    }
                }

                // Clear raises Reset rather than Remove, so item subscriptions are handled by the
                // Reset branch of OnCollectionChanged.
                Tasks.Clear();
                Capabilities.Clear();
            }
        }

        /// <summary>
        /// Validate the document
        /// </summary>
        /// <returns>returns a list data sources due to failures</returns>
        public List<MapDataSource> ValidateDataSources()
        {
            // Collects every invalid source, operational ones first and then base maps. An empty
            // list means all sources passed.
            List<MapDataSource> failedDataSources = new List<MapDataSource>();
            foreach (var dataSource in OperationDataSources)
            {
                if (!dataSource.IsValid)
                {
                    failedDataSources.Add(dataSource);
                }
            }

            foreach (var dataSource in BaseMapDataSources)
            {
                if (!dataSource.IsValid)
                {
                    failedDataSources.Add(dataSource);
                }
            }
            return failedDataSources;
        }

        /// <summary>
        /// Returns the first equal source that is invalid. It returns null both when the matching
        /// source is valid and when no source equals the argument.
        /// </summary>
        public MapDataSource ValidateDataSource(MapDataSource mapDataSource)
        {
            foreach (var dataSource in OperationDataSources)
            {
                if (dataSource.Equals(mapDataSource))
                {
                    if (!dataSource.IsValid)
                    {
                        return dataSource;
                    }
                }
            }

            foreach (var dataSource in BaseMapDataSources)
            {
                if (dataSource.Equals(mapDataSource))
                {
                    if (!dataSource.IsValid)
                    {
                        return dataSource;
                    }
                }
            }
            return null;
        }
        #endregion

        #region IXmlSerializable Members
        /// <summary>
        /// Schema
        /// </summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // No schema is supplied, which IXmlSerializable permits.
            return null;
        }

        /// <summary>
        /// Provides all logic to read and build the project object
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(XmlReader reader)
        {
            // Makes sure a resource item exists for the current GUID before Create indexes
            // ProjectLocalCacheResources with it.
            if (ItemInfo != null && !ProjectLocalCacheResources.Instance.ContainsKey(ItemInfo.GUID))
            {
                ProjectLocalCacheResources.Instance.Add(ItemInfo.GUID, new ProjectResourceItem());
            }

            // The name check here ignores case, but the switch below matches only "Project"
            // exactly. Any other casing reads nothing.
            if (String.Compare(reader.Name, "Project", true) != 0)
                reader.ReadToFollowing("Project");
            switch (reader.Name)
            {
                case "Project":
                    {
                        // An end tag named Project is consumed and nothing else is read.
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            break;
                        }
                        
                        // Goes through the SchemaVersion setter, so any version different from the
                        // current value (0 on a fresh instance) marks the document Modified.
                        this.SchemaVersion = ESRI.ArcGIS.Mobile.Client.Utility.GetProjectSchemaVersion(reader);

                        // Name and original name are set from the attribute without the setter, so
                        // loading a name does not mark the document modified. Listeners still get
                        // a Name event.
                        string name = reader.GetAttribute("name");
                        if (name != null)
                        {
                            this.m_name = name;
                            this.m_originalName = name;
                            RaisePropertyChanged("Name");
                        }

                        string description = reader.GetAttribute("description");
                        if (description != null)
                        {
                            this.m_description = description;
                            RaisePropertyChanged("Description");
                        }

                        reader.Read();
                        // Version 0 selects the legacy reader; any other value uses the current
                        // format.
                        if (SchemaVersion == 0)
                        {
                            CreateFrom93(reader);
                        }
                        else
                        {
                            Create(reader);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Provides all logic to write the project into a Xml document
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // Writes attributes onto the Project element already opened by the serializer. These
            // must come before any child element.
            ESRI.ArcGIS.Mobile.Client.Utility.WriteProjectSchemaVersionAttribute(writer);
            // Name is dereferenced, so writing requires a non-null name. The description attribute
            // is written only when one was loaded.
            writer.WriteAttributeString("name", this.Name.ToString());
            if (this.m_description != null)
                writer.WriteAttributeString("description", this.m_description);
            // Every written project carries updateMode set to Optional.
            writer.WriteAttributeString("updateMode", "Optional");

            //Write the layer references
            writer.WriteStartElement("DataSources");
            // All sources go into one DataSources element, operational then base map. Each
            // source's own element name lets Create sort them back into the right collection.
            foreach (MapDataSource oprationDataSource in OperationDataSources)
            {
                oprationDataSource.WriteXml(writer);
            }
            foreach (MapDataSource baseMapDataSource in BaseMapDataSources)
            {
                baseMapDataSource.WriteXml(writer);
            }
            writer.WriteEndElement();

            // The extent is wrapped in a SavedExtent element, which Create expects around the
            // serialized Envelope.
            if (this.SavedExtent != null)
            {
                writer.WriteStartElement("SavedExtent");
                XmlSerializer envelopeSerializer = new XmlSerializer(typeof(Envelope));
                envelopeSerializer.Serialize(writer, this.SavedExtent);
                writer.WriteEndElement();
            }

            // The Tasks section is omitted when there are no tasks; Create handles a missing
            // section through its default branch.
            if (this.Tasks.Count > 0)
            {
                writer.WriteStartElement("Tasks");
                foreach (Extensions.IProjectTask prjTask in this.Tasks)
                {
                    // The assemblyQualifiedName attribute is what Create passes to AddTask to
                    // rebuild the task.
                    writer.WriteStartElement("Task");
                    writer.WriteStartAttribute("assemblyQualifiedName");
                    writer.WriteValue(prjTask.AssemblyQualifiedName);
                    writer.WriteEndAttribute();
                    // ExtensionPropertyEditor instances write their own content. Other tasks are
                    // serialized by an XmlSerializer for their runtime type.
                    if (prjTask is ExtensionPropertyEditor)
                    {
                        prjTask.WriteXml(writer);
                    }
                    else
                    {
                        // Create an XmlSerializer.
                        XmlSerializer extensionSeriaizer = new XmlSerializer(prjTask.GetType());
                        extensionSeriaizer.Serialize(writer, prjTask);
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Capabilities are written in the same shape as tasks, under ProjectExtensions and
            // ProjectExtension, which only Create reads back.
            if (this.Capabilities.Count > 0)
            {
                writer.WriteStartElement("ProjectExtensions");
                foreach (var prjExtension in this.Capabilities)
                {
                    writer.WriteStartElement("ProjectExtension");
                    writer.WriteStartAttribute("assemblyQualifiedName");
                    writer.WriteValue(prjExtension.AssemblyQualifiedName);
                    writer.WriteEndAttribute();
                    if (prjExtension is ExtensionPropertyEditor)
                    {
                        prjExtension.WriteXml(writer);
                    }
                    else
                    {
                        // Create an XmlSerializer.
                        XmlSerializer extensionSeriaizer = new XmlSerializer(prjExtension.GetType());
                        extensionSeriaizer.Serialize(writer, prjExtension);
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// Provides an implementation to a deep clone operation
        /// </summary>
        /// <returns>a deep clone copy of this object</returns>
        public object Clone()
        {
            // The clone starts with status None and no original name; the original name is then
            // copied over from this document.
            ProjectDocument clone = new ProjectDocument(this.Name);
            // Setting version and adding items mark the clone Modified along the way. The final
            // Status assignment replaces that with this document's status.
            clone.SchemaVersion = this.SchemaVersion;
            clone.m_originalName = this.OriginalName;

            //Copy the extents
            if (this.SavedExtent != null)
            {
                clone.SavedExtent = (this.SavedExtent.Clone() as Envelope);
            }

            // Data sources are copied through their own Clone, and each new item is watched
            // through the clone's collection handlers.
            foreach (var dataSource in this.OperationDataSources)
            {
                clone.OperationDataSources.Add(dataSource.Clone() as MobileCacheDataSource);
            }

            foreach (var dataSource in this.BaseMapDataSources)
            {
                clone.BaseMapDataSources.Add(dataSource.Clone() as MapDataSource);
            }

            Extensions.IProjectTask foundTask;
            // Tasks are not copied. Each one is looked up again in TasksDictionary by
            // assembly-qualified name, and any name that returns null is dropped from the clone.
            // Capabilities are handled the same way below.
            foreach (var projectTask in this.Tasks)
            {
                foundTask = TasksDictionary.Instance.GetProjectTaskItem(projectTask.AssemblyQualifiedName);
                if (foundTask != null)
                {
                    clone.Tasks.Add(foundTask);
                }
            }

            IProjectExtension foundExtension;
            foreach (var capability in this.Capabilities)
            {
                foundExtension = CapabilitiesDictionary.Instance.GetProjectDocumentItem(capability.AssemblyQualifiedName);
                if (foundExtension != null)
                {
                    clone.Capabilities.Add(foundExtension);
                }
            }

            // Copies the source status last so the clone reports the same edit state as this
            // document.
            clone.Status = this.Status;
            return clone;
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Called when a property changed event is raised
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the event to a local is not done; the handler is read twice, once for the null
        /// check and once to invoke it.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IDataErrorInfo Members
        /// <summary>
        /// Error associated with this object
        /// </summary>
        public string Error
        {
            // No object-level error is reported; per-property checks go through the indexer.
            get { return null; }
        }

        /// <summary>
        /// Validates a specific property and returns an error message if the property didn't past the validation checks.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns>null if the property is valid. otherwise returns an error message</returns>
        public string this[string propertyName]
        {
            get
            {
                // Used by data binding for per-property validation; delegates to the same rule
                // that IsValid uses.
                return Validate(propertyName);
            }
        }
        #endregion

        #region Private Method(s)
        /// <summary>
        /// Only Name has a rule: a null or empty name returns the resource message. Every other
        /// property name returns null, meaning valid.
        /// </summary>
        string Validate(string propertyName)
        {
            switch (propertyName)
            {
                case "Name":
                    if (string.IsNullOrEmpty(this.Name))
                        return Properties.Resources.ProjectDocument_NameRequired;
                    break;
                default:
                    break;
            }

            return null;
        }
        #endregion
    }
}

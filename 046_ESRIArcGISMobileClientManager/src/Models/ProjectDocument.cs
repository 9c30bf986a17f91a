/*
 * Holds one mobile project in memory: its operational and base map layers, tasks, capability
 * extensions, areas of interest and GPS settings, and reads or writes them as XML or JSON. The
 * constructor wires collection-changed handlers that subscribe to each item's PropertyChanged and
 * call UpdateStatustoModified, which goes through the Status setter and so takes effect only while
 * IsOpen is true. The expected order is to construct or deserialize, then call Open, which points
 * the shared ProjectLocalCacheResources at this project's GUID, notifies tasks and extensions and
 * builds the feature type dictionary. Close detaches the handlers, empties the collections and
 * deletes the temporary folder. ValidateProject merges project-level extent and layer checks with
 * the IValidate results of tasks and capabilities.
 */
using ProjectLocalCacheResources = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectLocalCacheResources;
using ProjectResourceItem = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectResourceItem;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using Envelope = ESRI.ArcGIS.Mobile.Geometries.Envelope;
using IGeometry = ESRI.ArcGIS.Mobile.Geometries.IGeometry;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Represents a Project raw data.
    /// </summary>
    [XmlRoot("Project")]
    public class ProjectDocument : INotifyPropertyChanged, IDataErrorInfo, IStatus, IXmlSerializable, IJsonSerializer, IValidate
    {
        #region Private Members

        /// <summary>
        /// The project name
        /// </summary>
        private string m_name;

        /// <summary>
        /// The project schema version
        /// </summary>    
        private int m_schemaversion;

        /// <summary>
        /// To hold the item's information
        /// </summary>
        private PackageItemInfo m_itemInfo;

        /// <summary>
        /// To hold the feature type dictionary
        /// </summary>
        private FeatureInfoTypeDictionary _featureTypeDictionary;

        /// <summary>
        /// To hold the validation result
        /// </summary>
        private IList<KeyValuePair<string, ValidationMessage>> _validationresult;

        /// <summary>
        /// Whether the area of interests are used
        /// </summary>
        private bool _showAreaofInterest;

        #endregion

        #region Ctor + Factory method

        /// <summary>
        /// Creates a new Project from embedded template.
        /// </summary>
        /// <returns>A new project file.</returns>
        public static ProjectDocument CreateNewProject(string templateContent)
        {
            // A null or empty template is rejected before any parsing, so the deserializer never
            // sees an empty document.
            if (string.IsNullOrEmpty(templateContent))
                throw new InvalidOperationException("Invalid template");

            // XmlSerializer builds an IXmlSerializable type through its parameterless constructor
            // and then calls ReadXml. The template therefore gets the full constructor wiring and
            // is parsed by ReadXml and Create.
            var serializer = new XmlSerializer(typeof(ProjectDocument));

            using (StringReader sr = new StringReader(templateContent))
            {
                var project = (serializer.Deserialize(sr) as ProjectDocument);

                // Whatever item info the template produced is replaced, and the cache entry below
                // is keyed by the GUID of this new object. Assigning through the property also
                // moves the PropertyChanged subscription to the new instance.
                project.ItemInfo = new PackageItemInfo();
                // The shared registry is keyed by project GUID. The entry is added only when it is
                // missing, so an existing entry for that key is kept as it is.
                if (!ProjectLocalCacheResources.Instance.ContainsKey(project.ItemInfo.GUID))
                {
                    ProjectLocalCacheResources.Instance.Add(project.ItemInfo.GUID, new ProjectResourceItem());
                }

                // IsOpen has to be true before Status is assigned, because the Status setter
                // ignores every write while the project is closed. Without this step the New
                // status would be dropped.
                project.IsOpen = true;
                project.Status = EditStatus.New;

                return project;
            }
        }

        /// <summary>
        /// The project status restricted to new, modified and none
        /// </summary>
        private EditStatus m_Status = EditStatus.None;

        /// <summary>
        /// Extensions added to Capabilities receive this value as their FeatureSourceModel in
        /// OnExtensionsCollectionChanged.
        /// </summary>
        internal FeatureSourceModel SelecteFeatureSourceModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the ESRI.ArcGIS.Mobile.ClientManager.Models.ProjectDocument 
        /// class using specified map name.
        /// </summary>
        /// <param name="name">Initial map name.</param>
        public ProjectDocument(string name)
        {
            // Assigning the field directly skips the Name setter, so construction neither marks
            // the document modified nor pushes the name to extensions.
            m_name = name;
            m_Status = EditStatus.None;
            // All collections are created before any handler is attached, so the handlers below
            // never see a null collection.
            OperationMapLayerModels = new ObservableCollection<OperationalMapLayerModel>();
            BaseMapLayerModels = new ObservableCollection<MapLayerModel>();

            Tasks = new ObservableCollection<IProjectTask>();
            Capabilities = new ObservableCollection<IProjectExtension>();

            // This handler is attached before the loop, so each extension added here goes through
            // OnExtensionsCollectionChanged: OnAdded, the current (still null) feature type
            // dictionary, and a PropertyChanged subscription. That handler casts new items to
            // IProjectTask, so every extension must also implement IProjectTask.
            Capabilities.CollectionChanged += OnExtensionsCollectionChanged;
            // Extensions that are not built-in get a fresh instance per project through
            // Activator.CreateInstance, which needs a public parameterless constructor. Built-in
            // extensions are added as the shared instances themselves and are later left out of
            // XML and JSON output.
            foreach (var extension in ApplicationExtensions.Instance)
            {
                if (!IsSystemApplicationExtension(extension))
                {
                    var obj = Activator.CreateInstance(extension.GetType());
                    Capabilities.Add(obj as IProjectExtension);
                }
                else
                {
                    Capabilities.Add(extension);
                }
            }

            // Assigning through the property setter hooks the item info's PropertyChanged to
            // OnItemPropertyChanged.
            ItemInfo = new PackageItemInfo();
            GpsSettings = new GpsSettings();
            AreaOfInterests = new ObservableCollection<AreaOfInterest>();
            AreaOfInterests.CollectionChanged += AreaOfInterestsChanged;
            // GPS changes reach OnItemPropertyChanged. There only an "IsDirty" property name marks
            // the project modified.
            GpsSettings.PropertyChanged += OnItemPropertyChanged;

            //to track changes in MapLayerModels and BaseMapLayerModels
            OperationMapLayerModels.CollectionChanged += OnOperationalLayersCollectionChanged;
            // Base layers use the generic handler. Operational layers also get map add/remove
            // hooks through OnOperationalLayersCollectionChanged, which forwards to the same
            // generic handler.
            BaseMapLayerModels.CollectionChanged += OnCollectionChanged;
            // Tasks share the extension handler, so added tasks also get OnAdded and the feature
            // type dictionary.
            Tasks.CollectionChanged += OnExtensionsCollectionChanged;

            // Creates a temporary directory for the project
            TemporaryLocation = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
            // The random file name without its extension gives a per-instance folder under the
            // system temp path. Validate looks for a MobileCache.db per feature service layer
            // under the "mobilecaches" subfolder, and Close deletes the whole folder recursively.
            Directory.CreateDirectory(Path.Combine(TemporaryLocation, "mobilecaches"));
        }

        /// <summary>
        /// Initializes a new instance of the ESRI.ArcGIS.Mobile.ClientManager.Models.ProjectDocument 
        /// class.
        /// </summary>
        public ProjectDocument()
            : this(null)
        { }

        #endregion Ctor

        #region Public Properties

        /// <summary>
        /// Gets or sets the name of the map.
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                // Extensions receive the name on every assignment, even an unchanged one, so they
                // stay in sync with the first name set during ReadXml or ReadJson.
                foreach (IProjectExtension extension in Capabilities)
                {
                    extension.ProjectName = value;
                }

                // An unchanged name stops here, so it raises no events and changes no status.
                if (m_name == value)
                    return;

                m_name = value;

                // This only acts while the project is open. The direct field write below also
                // covers the closed case: a name read during ReadXml turns m_Status from None into
                // Modified. Open then passes that status to tasks and resets it to None.
                UpdateStatustoModified();

                if (m_Status == EditStatus.None)
                {
                    m_Status = EditStatus.Modified;
                    RaisePropertyChanged("Status");
                }

                // Status, when it changes, is announced before Name.
                RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// To display the project name in treeview
        /// </summary>
        public string DisplayName
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// Gets or sets the project schema version.
        /// </summary>
        public int SchemaVersion
        {
            get
            {
                return m_schemaversion;
            }
            set
            {
                // Equal values return early. A different value only marks the document modified if
                // it is open.
                if (m_schemaversion == value)
                    return;

                m_schemaversion = value;

                UpdateStatustoModified();

                RaisePropertyChanged("SchemaVersion");
            }
        }

        /// <summary>
        /// Project Status
        /// </summary>
        public EditStatus Status
        {
            get { return m_Status; }
            internal set
            {
                // Writes are ignored while the project is closed or when the value is unchanged,
                // and in either case no event is raised. Close resets the backing field directly
                // for that reason.
                if (m_Status == value || !IsOpen)
                    return;

                m_Status = value;
                RaisePropertyChanged("Status");
            }
        }

        /// <summary>
        /// Gets whether the project is valid
        /// </summary>
        public bool IsValid
        {
            get
            {
                // The only rule Validate checks is a non-empty Name. A project with any name is
                // therefore valid here, whatever its layers contain.
                if (Validate("Name") != null)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Gets whether the project is open
        /// </summary>
        public bool IsOpen { get; private set; }

        /// <summary>
        /// Returns true of one or more operational layers are prepared
        /// </summary>
        public bool IsDataPreCached
        {
            get
            {
                // Only MobileServer and FeatureService layers whose cache already exists count.
                // FirstOrDefault stops at the first match, so the result is true as soon as one
                // such layer is found.
                var operationalLayerModelExistingCache = from item in OperationMapLayerModels
                                                         where (item.SourceType == MapLayerModelType.MobileServer
                                                             || item.SourceType == MapLayerModelType.FeatureService)
                                                         && item.CacheStatus == CacheStatus.Existing
                                                         select item;

                return operationalLayerModelExistingCache.FirstOrDefault() != null;
            }
        }

        /// <summary>
        /// Gets the overall extent of all precached layers off the map. If none of the layers are prepared 
        /// this returns a null. 
        /// </summary>
        public Envelope OperationalLayersFullExtent
        {
            get
            {
                // The result is the union of every operational layer's cache full extent, and
                // layers without a MobileCache are skipped. With no cached layers the freshly
                // constructed Envelope is returned; null comes back only when the collection
                // itself is null. Validate reads this property up to twice per call, rebuilding
                // the union each time.
                Envelope envelope = new Envelope();

                if (OperationMapLayerModels == null)
                    return null;

                foreach (OperationalMapLayerModel operationalLayerModel in OperationMapLayerModels)
                {
                    if (operationalLayerModel.MobileCache != null)
                    {
                        envelope.Union(operationalLayerModel.MobileCache.FullExtent);
                    }
                }
                return envelope;
            }
        }

                /// <summary>
        /// Gets a collection containing the operational project-specific map layers. Both Operational and Basemap capabilities uses this.
        /// </summary>
        public ObservableCollection<OperationalMapLayerModel> OperationMapLayerModels { get; private set; }

        /// <summary>
        /// Gets a collection containing the project-specific base map layers for Basemap capabilities
        /// </summary>
        public ObservableCollection<MapLayerModel> BaseMapLayerModels { get; private set; }

        /// <summary>
        /// Gets the project tasks
        /// </summary>
        public ObservableCollection<IProjectTask> Tasks { get; private set; }

        /// <summary>
        /// Gets or sets the project capabilities, extensions, 
        /// custom tasks
        /// </summary>
        public ObservableCollection<IProjectExtension> Capabilities { get; private set; }

        /// <summary>
        /// Gets AreaOfInterests colection
        /// </summary>
        public ObservableCollection<AreaOfInterest> AreaOfInterests { get; private set; }

        /// <summary>
        /// Gets or sets the item info for this project, like title, description, etc.
        /// </summary>
        public PackageItemInfo ItemInfo
        {
            get
            {
                return m_itemInfo;
            }
            set
            {
                // The old item info is unhooked first, so a replaced object no longer marks this
                // project modified.
                if (m_itemInfo != null)
                { m_itemInfo.PropertyChanged -= OnItemPropertyChanged; }

                m_itemInfo = value;

                if (m_itemInfo != null)
                { m_itemInfo.PropertyChanged += OnItemPropertyChanged; }
            }
        }

        /// <summary>
        /// Gets or sets the GPS settings for this project.
        /// </summary>
        public GpsSettings GpsSettings { get; set; }

        /// <summary>
        /// Gets or sets whether the extent layers are visible
        /// </summary>
        public bool ShowAreaOfInterest
        {
            get
            {
                return _showAreaofInterest;
            }
            set
            {
                // Assignments are ignored while there are no areas of interest. The flag can
                // therefore only become true after at least one area exists.
                if (this.AreaOfInterests.Count <= 0)
                    return;

                if (_showAreaofInterest == value)
                    return;

                _showAreaofInterest = value;

                // Toggling the flag shows or hides the project extent on the application's shared
                // map control; the event is raised only after the map has been updated.
                if (_showAreaofInterest)
                {
                    ApplicationExtensions.Instance.MapControl.ShowProjectExtent();
                }
                else
                {
                    ApplicationExtensions.Instance.MapControl.HideProjectExtent();
                }

                RaisePropertyChanged("ShowAreaOfInterest");
            }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Updates the document status to modified
        /// </summary>
        private void UpdateStatustoModified()
        {
            // Only None moves to Modified. New stays New until Open resets it, and the Status
            // setter makes this a no-op while the project is closed.
            if (Status == EditStatus.None)
            {
                Status = EditStatus.Modified;
            }
        }

        /// <summary>
        /// Event handler on AreaOfInterests collection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AreaOfInterestsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove, replace or reset of areas marks the project modified. Property
            // changes inside an individual area are not observed.
            UpdateStatustoModified();
        }

        /// <summary>
        /// Handler to listen for project Extensions and custom tasks changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnExtensionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // New items are handled first. For an event carrying both NewItems and OldItems, such
            // as a replace, the old items get no OnRemoved call.
            if (e.NewItems != null)
            {
                // Items are cast to IProjectTask even when the source collection is Capabilities,
                // so capability objects must implement both interfaces, or an InvalidCastException
                // is thrown.
                foreach (IProjectTask item in e.NewItems)
                {
                    item.OnAdded();
                    // The dictionary handed out may still be null while a project is being read.
                    // UpdateFeatureTypeDictionary later pushes the rebuilt instance to every task
                    // and capability.
                    item.FeatureInfoTypeDictionary = _featureTypeDictionary;
                    var _extension = item as IProjectExtension;
                    // Items that are also extensions get the current SelecteFeatureSourceModel.
                    // The collection already contains the new item when the event fires, so the
                    // count check passes after an add to Capabilities.
                    if (_extension != null && Capabilities.Count > 0)
                    {
                        _extension.FeatureSourceModel = SelecteFeatureSourceModel;
                    }
                }
            }
            else if (e.OldItems != null && IsOpen)
            {
                foreach (IProjectTask item in e.OldItems)
                {
                    item.OnRemoved();
                    item.FeatureInfoTypeDictionary = null;
                    var _extension = item as IProjectExtension;
                    if (_extension != null)
                    {
                        _extension.FeatureSourceModel = null;
                    }
                }
            }

            // "Capabilities" is raised for changes to Tasks as well, because both collections
            // share this handler.
            RaisePropertyChanged("Capabilities");
            // Forwarding keeps item PropertyChanged subscriptions in step with the collection and
            // marks the project modified.
            OnCollectionChanged(sender, e);
        }

        /// <summary>
        /// Handler to listen for MapLayerModels collection changes
        /// This handler is used for instance to update timestamp 
        /// when MapLayerModels collection is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOperationalLayersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Added operational layers are hooked so that the feature type dictionary is rebuilt
            // when a layer is added to or removed from the map.
            if (e.NewItems != null)
            {
                foreach (OperationalMapLayerModel operationalMapLayerModel in e.NewItems)
                {
                    operationalMapLayerModel.OnAddedToMap += OnOperationalLayerChanged;
                    operationalMapLayerModel.OnRemovedFromMap += OnOperationalLayerRemoved;
                }
            }
            else if (e.OldItems != null)
            {
                // On removal from the collection only OnAddedToMap is detached here.
                // OnOperationalLayerRemoved unhooks itself the next time the layer raises
                // OnRemovedFromMap.
                foreach (OperationalMapLayerModel operationalMapLayerModel in e.OldItems)
                {
                    operationalMapLayerModel.OnAddedToMap -= OnOperationalLayerChanged;
                }
            }

            // The generic handler then manages PropertyChanged subscriptions and the modified
            // status for operational layers too.
            OnCollectionChanged(sender, e);
        }

        /// <summary>
        /// Handler to operational layer changes
        /// This handler is used update Featuretype dictionary
        /// when MapLayerModels collection is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOperationalLayerChanged(object sender, EventArgs e)
        {
            // The rebuild does nothing while the project is closed, so layers reaching the map
            // during loading only take effect once Open runs.
            UpdateFeatureTypeDictionary();
        }

        /// <summary>
        /// Handler to listen for operational layer being removed from the project
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOperationalLayerRemoved(object sender, EventArgs e)
        {
            // The handler detaches itself from the sender, so a layer that raises the event again
            // does not trigger another rebuild through this subscription.
            var omodel = sender as OperationalMapLayerModel;
            if (omodel != null)
                omodel.OnRemovedFromMap -= OnOperationalLayerRemoved;

            UpdateFeatureTypeDictionary();
        }


        /// <summary>
        /// Handler to listen for MapLayerModels and BaseMapLayerModels collection changes
        /// This handler is used for instance to update timestamp 
        /// when MapLayerModels collection is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add and Remove keep PropertyChanged subscriptions matched to the items that entered
            // or left the collection. Every branch falls through to the modified check at the end.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Each item must implement INotifyPropertyChanged, or the foreach cast throws
                    // an InvalidCastException.
                    foreach (INotifyPropertyChanged item in e.NewItems)
                    {
                        item.PropertyChanged += OnItemPropertyChanged;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (INotifyPropertyChanged item in e.OldItems)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }
                    break;

                // A reset, such as the one raised by Clear, carries no OldItems, and the cleared
                // collection is already empty when the event fires. This branch therefore unhooks
                // the items still held by all four collections, not only by the sender.
                case NotifyCollectionChangedAction.Reset:
                    foreach (INotifyPropertyChanged item in this.OperationMapLayerModels)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }

                    foreach (INotifyPropertyChanged item in this.BaseMapLayerModels)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }

                    foreach (INotifyPropertyChanged item in this.Tasks)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }

                    foreach (INotifyPropertyChanged item in this.Capabilities)
                    {
                        item.PropertyChanged -= OnItemPropertyChanged;
                    }

                    break;
                // Move and Replace actions change no subscriptions, but they still mark the
                // project modified below.
                default:
                    break;
            }

            // Every collection change, including a reset, reaches this line. While the project is
            // closed it has no effect.
            UpdateStatustoModified();
        }

        /// <summary>
        /// Add projectDocumentItem to Tasks collection
        /// </summary>
        /// <param name="reader">reading state info</param>
        private void AddTask(IDictionary<string, object> reader)
        {
            // Calls from another thread are re-run on the application dispatcher with a
            // synchronous Invoke. The caller waits, and the collection handlers run on the
            // dispatcher thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(new ThreadStart(() => AddTask(reader)));
                return;
            }
            try
            {
                // A missing key throws KeyNotFoundException, which the catch below logs. A
                // malformed task entry is skipped and the rest of the read continues.
                var assemblyName = reader["assemblyQualifiedName"] as string;

                // The dictionary is built lazily here because the project is still closed during a
                // read, so UpdateFeatureTypeDictionary would return without building one. The task
                // added below then receives a non-null dictionary.
                if (_featureTypeDictionary == null)
                {
                    CreateFeatureTypeDictionary();
                }

                // A null result from the registry means the task type is not known, and nothing is
                // added.
                IProjectTask docItem = TasksDictionary.Instance.GetProjectTaskItem(assemblyName, reader);
                if (docItem != null)
                {
                    Tasks.Add(docItem);
                }
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Add projectDocumentItem to Capabilities collection
        /// </summary>
        /// <param name="reader">reading state info</param>
        private void AddCapabilites(IDictionary<string, object> reader)
        {
            // As in AddTask, the work is marshalled synchronously onto the dispatcher thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(new ThreadStart(() => AddCapabilites(reader)));
                return;
            }

            try
            {
                var assemblyName = reader["assemblyQualifiedName"] as string;

                if (_featureTypeDictionary == null)
                {
                    CreateFeatureTypeDictionary();
                }

                // If an extension with the same assembly-qualified name is already present, for
                // example one created in the constructor, the JSON is read into that instance and
                // nothing new is added. Only the first match is updated, and the comparison is
                // case-sensitive.
                bool isAvailable = false;
                foreach (IProjectExtension item in Capabilities)
                {
                    if (string.Compare(item.AssemblyQualifiedName, assemblyName) == 0)
                    {
                        item.ReadJson(reader);
                        isAvailable = true;
                        break;
                    }
                }

                if (!isAvailable)
                {
                    // The capabilities registry is tried first. The application extensions are
                    // tried only when it returns null.
                    IProjectExtension docItem = CapabilitiesDictionary.Instance.GetProjectDocumentItem(assemblyName, reader);
                    if (docItem == null)
                        docItem = ApplicationExtensions.Instance.GetProjectDocumentItem(assemblyName, reader);

                    if (docItem != null)
                    {
                        // The name is assigned before Add, so the extension already has it when
                        // OnAdded runs.
                        docItem.ProjectName = this.Name;
                        Capabilities.Add(docItem);
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Add projectDocumentItem to Tasks collection
        /// </summary>
        /// <param name="reader">reading state info</param>
        /// <param name="assemblyName">assemblyName</param>
        private void AddTask(XmlReader reader, string assemblyName)
        {
            // The XML overload marshals onto the dispatcher thread in the same way as the JSON
            // one.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(new ThreadStart(() => AddTask(reader, assemblyName)));
                return;
            }
            try
            {
                if (_featureTypeDictionary == null)
                {
                    CreateFeatureTypeDictionary();
                }

                // The reader is positioned just inside the Task element, and the registry reads
                // the task's own content from there.
                IProjectTask docItem = TasksDictionary.Instance.GetProjectTaskItem(assemblyName, reader);
                if (docItem != null)
                {
                    Tasks.Add(docItem);
                }
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Add projectDocumentItem to Capabilities collection
        /// </summary>
        /// <param name="reader">reading state info</param>
        /// <param name="assemblyName">assemblyName</param>
        private void AddCapabilites(XmlReader reader, string assemblyName)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(new ThreadStart(() => AddCapabilites(reader, assemblyName)));
                return;
            }
            try
            {
                if (_featureTypeDictionary == null)
                {
                    CreateFeatureTypeDictionary();
                }

                // Unlike the JSON path, the XML path always builds a new instance first and then
                // decides whether it replaces or joins the existing ones.
                IProjectExtension docItem = CapabilitiesDictionary.Instance.GetProjectDocumentItem(assemblyName, reader);
                if (docItem == null)
                    docItem = ApplicationExtensions.Instance.GetProjectDocumentItem(assemblyName, reader);

                if (docItem != null)
                {
                    docItem.ProjectName = this.Name;

                    //check if item is available
                    bool isAvailable = false;
                    // Matches are collected first because Capabilities cannot be changed while it
                    // is being enumerated.
                    List<IProjectExtension> itemsToRemove = new List<IProjectExtension>();
                    foreach (IProjectExtension item in Capabilities)
                    {
                        if (string.Compare(item.AssemblyQualifiedName, docItem.AssemblyQualifiedName) == 0)
                        {
                            isAvailable = true;
                            itemsToRemove.Add(item);
                        }
                    }
                    // Each matching extension is swapped in place for the new instance, keeping
                    // list order. For example, with Capabilities holding [A, B] and XML for B, the
                    // result is [A, B'] with B' at index 1. If several entries match, each slot
                    // receives the same new instance.
                    foreach (IProjectExtension item in itemsToRemove)
                    {
                        int index = Capabilities.IndexOf(item);
                        Capabilities.Remove(item);
                        Capabilities.Insert(index, docItem);
                    }
                    // Only extensions with no existing counterpart are appended at the end.
                    if (!isAvailable)
                    {
                        Capabilities.Add(docItem);
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Event to listen for tasking which might affect project timestamp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Handles item changes that should modify timestamp
            if (string.Compare(e.PropertyName, "IsDirty") == 0)
            {
                // The "IsDirty" comparison is case-sensitive, while the ResourcePath check below
                // ignores case.
                UpdateStatustoModified();
            }


            // When custom layer and streetmap layer assigns resource, add it to project local cache track.
            if (string.Compare(e.PropertyName, "ResourcePath", true) == 0)
            {
                // Only tile cache and street map layers register local resources with the project
                // cache registry.
                if (sender is TileCacheMapLayerModel ||
                    sender is StreetMapLayerModel)
                {
                    MapLayerModel mapLayerModel = sender as MapLayerModel;
                    // The registry entry for this project's GUID must already exist, as ReadXml,
                    // ReadJson and CreateNewProject ensure. A path that is already recorded is not
                    // added twice.
                    if (mapLayerModel != null &&
                        !ProjectLocalCacheResources.Instance[ItemInfo.GUID].ContainsKey(mapLayerModel.ResourcePath))
                    {
                        // Tile caches stored by value are not tracked, while street map layers
                        // always are. Each entry maps a resource path to a layer name, which
                        // Create and ReadJson reverse with GetKeyFromValue(Name).
                        if (mapLayerModel is TileCacheMapLayerModel && !((TileCacheMapLayerModel)mapLayerModel).ServiceInfo.IsCacheByValue ||
                            mapLayerModel is StreetMapLayerModel)
                        {
                            ProjectLocalCacheResources.Instance[ItemInfo.GUID].Add(mapLayerModel.ResourcePath, mapLayerModel.Name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only an exact runtime type match with a built-in extension counts, so a subclass of a
        /// built-in type is treated as a project-specific extension and is serialized.
        /// </summary>
        private bool IsSystemApplicationExtension(IProjectExtension documentItem)
        {
            foreach (IProjectExtension extension in ApplicationExtensions.Instance.BuiltInExtensions)
            {
                if (extension.GetType() == documentItem.GetType())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Update feature type dictionary
        /// </summary>
        private void UpdateFeatureTypeDictionary()
        {
            // While the project is closed this returns at once. Open calls it after all layers
            // have been loaded.
            if (!IsOpen)
                return;

            // A new dictionary replaces the old one, and the loops below hand that same instance
            // to every task and capability.
            CreateFeatureTypeDictionary();

            foreach (IProjectTask docItem in Tasks)
                docItem.FeatureInfoTypeDictionary = _featureTypeDictionary;
            // Capabilities are enumerated as IProjectTask, which again requires every extension to
            // implement that interface.
            foreach (IProjectTask docItem in Capabilities)
                docItem.FeatureInfoTypeDictionary = _featureTypeDictionary;
        }

        /// <summary>
        /// Create featuretype dictionary base on existing operational layers
        /// </summary>
        private void CreateFeatureTypeDictionary()
        {
            // Only feature sources whose FeatureSourceInfo has a non-null FeatureSource are
            // included. Layers whose FeatureSourceModels list is null are skipped.
            List<FeatureSourceModel> featureSources = new List<FeatureSourceModel>();

            foreach (OperationalMapLayerModel operationalMapLayerModel in OperationMapLayerModels)
            {
                if (operationalMapLayerModel.FeatureSourceModels != null)
                {
                    foreach (var featureSourceModel in operationalMapLayerModel.FeatureSourceModels)
                    {
                        if (featureSourceModel.FeatureSourceInfo.FeatureSource != null)
                        {
                            featureSources.Add(featureSourceModel);
                        }
                    }
                }
            }

            // Tasks that already hold the previous instance keep it until
            // UpdateFeatureTypeDictionary pushes the new one.
            _featureTypeDictionary = new FeatureInfoTypeDictionary(featureSources, 32);
        }

        #endregion Private Methods

        #region Internal or Private Properties

        /// <summary>
        /// Gets the temporary location
        /// </summary>
        internal string TemporaryLocation { get; private set; }

        /// <summary>
        /// Gets or sets the current map extent
        /// </summary>
        internal Envelope CurrentMapExtent { get; set; }
        #endregion Private Properties

        #region Methods

        /// <summary>
        /// Opens the project.
        /// </summary>
        public void Open()
        {
            // IsOpen is set first so that the Status reset below is accepted and
            // UpdateFeatureTypeDictionary does not return early.
            this.IsOpen = true;

            // The shared registry now points at this project's GUID. Close sets it back to null.
            ProjectLocalCacheResources.Instance.CurrentProjectKey = this.ItemInfo.GUID;

            // Capabilities also need to know the previous and current status
            foreach (IProjectTask docItem in Capabilities)
                docItem.OnProjectOpened(Status);

            // Capabilities are notified before tasks. Both receive the status as it stood before
            // the reset below, for example Modified after a name was read from file.
            foreach (IProjectTask item in Tasks)
                item.OnProjectOpened(Status);

            // Layers read while the project was closed only reach tasks and capabilities once this
            // rebuild runs.
            UpdateFeatureTypeDictionary();

            // After opening, the project counts as unmodified, so a later edit can move it to
            // Modified again.
            if (Status != EditStatus.None)
                Status = EditStatus.None;
        }

        /// <summary>
        /// Closes the project. The document extension points are called
        /// during document opening and closing. Should be called by persister.
        /// </summary>
        /// <param name="discardChanges">Discard changes.</param>        
        public void Close(bool discardChanges)
        {
            try
            {
                // Closing first means the removals below cannot mark the project modified, and the
                // Status setter ignores writes from here on.
                this.IsOpen = false;

                // This hides the project extent on the map if it was shown. It has no effect when
                // the project has no areas of interest.
                this.ShowAreaOfInterest = false;

                ProjectLocalCacheResources.Instance.CurrentProjectKey = null;

                if (OperationMapLayerModels.Count > 0)
                {
                    // Layers are copied into an array because removing items while enumerating the
                    // collection would throw. Removing them one at a time, rather than calling
                    // Clear, raises Remove events carrying OldItems, so OnCollectionChanged
                    // unhooks each layer's PropertyChanged handler.
                    OperationalMapLayerModel[] operationMapLayerModelArray = new OperationalMapLayerModel[OperationMapLayerModels.Count];
                    OperationMapLayerModels.CopyTo(operationMapLayerModelArray, 0);
                    foreach (OperationalMapLayerModel item in operationMapLayerModelArray)
                    {
                        OperationMapLayerModels.Remove(item);
                    }

                }

                if (BaseMapLayerModels.Count > 0)
                {
                    MapLayerModel[] baseMapLayerModelArray = new MapLayerModel[BaseMapLayerModels.Count];
                    BaseMapLayerModels.CopyTo(baseMapLayerModelArray, 0);
                    foreach (MapLayerModel item in baseMapLayerModelArray)
                    {
                        BaseMapLayerModels.Remove(item);
                    }
                }

                //AreaofInterest
                AreaOfInterests.CollectionChanged -= AreaOfInterestsChanged;
                // Handlers are detached only after the layer removals that needed them. Because
                // this comes before Tasks.Clear and Capabilities.Clear, those clears run no
                // collection handler.
                GpsSettings.PropertyChanged -= OnItemPropertyChanged;

                // Cleanup the handlers
                OperationMapLayerModels.CollectionChanged -= OnOperationalLayersCollectionChanged;
                BaseMapLayerModels.CollectionChanged -= OnCollectionChanged;
                Tasks.CollectionChanged -= OnExtensionsCollectionChanged;
                Capabilities.CollectionChanged -= OnExtensionsCollectionChanged;

                // Lets us know that the project is closed
                foreach (IProjectTask docItem in Capabilities)
                    docItem.OnProjectClosed(Status);

                // Tasks are notified after capabilities, with the status the project had at close
                // time.
                foreach (IProjectTask item in Tasks)
                    item.OnProjectClosed(Status);

                Tasks.Clear();
                Capabilities.Clear();

                // Clearing the result raises a ValidationResult change so that listeners drop
                // stale messages.
                if (ValidationResult != null)
                {
                    ValidationResult = null;
                }

                // Failures while deleting the temporary folder are swallowed, so a locked file
                // does not stop the close.
                try
                {
                    if (Directory.Exists(TemporaryLocation))
                        Directory.Delete(TemporaryLocation, true);
                }
                catch
                {
                    // pass
                }
            }
            finally
            {
                // The finally block writes the field directly because the setter ignores writes
                // once the project is closed. It runs even when a step above throws.
                m_Status = EditStatus.None;
            }
        }

        #endregion Methods

        #region IXmlSerializable Members

        /// <summary>
        /// Reserved.
        /// </summary>
        [Obsolete("Do not use", false)]
        public XmlSchema GetSchema()
        {
            // IXmlSerializable allows GetSchema to return null, and the serializer then does not
            // use it.
            return null;
        }

        /// <summary>
        /// Reads a project from an xml file.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader to read the map from.</param>
        [Obsolete("Use ReadJson Method", false)]
        public void ReadXml(XmlReader reader)
        {
            // A registry entry for the current GUID must exist before the layer branches in Create
            // look up ResourcePath through the GUID indexer.
            if (this.ItemInfo != null && !ProjectLocalCacheResources.Instance.ContainsKey(this.ItemInfo.GUID))
            {
                ProjectLocalCacheResources.Instance.Add(this.ItemInfo.GUID, new ProjectResourceItem());
            }

            // The name check here ignores case, but ReadToFollowing then searches forward for an
            // element named exactly "Project".
            if (string.Compare(reader.Name, "Project", true) != 0)
            {
                reader.ReadToFollowing("Project");
            }

            // The switch is case-sensitive, so a node with any other name ends the read without
            // loading anything.
            switch (reader.Name)
            {
                case "Project":
                    // Landing on the closing Project tag means there is nothing to load, so the
                    // tag is consumed and the method returns.
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        reader.Read();
                        return;
                    }

                    // The schema version has to be read while the reader is still on the Project
                    // start element, before it moves to the children.
                    m_schemaversion = ESRI.ArcGIS.Mobile.Client.Utility.GetProjectSchemaVersion(reader);

                    // A missing name attribute leaves the current name in place. A present one
                    // goes through the Name setter, so extensions receive it.
                    string temp = reader.GetAttribute("name");
                    if (temp != null) Name = temp;

                    // This steps from the Project start tag to its first child, where Create or
                    // CreateFrom93 begin their loops.
                    reader.Read();

                    // Schema version 0 selects the legacy layout parser. Any other value uses the
                    // current parser.
                    if (SchemaVersion == 0)
                    {
                        CreateFrom93(reader);
                    }
                    else
                    {
                        Create(reader);
                    }
                    break;
            }
        }

        /// <summary>
        /// Serializes the map to a xml file.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter to write the map to.</param>
        [Obsolete("Use WriteJson Method", false)]
        public void WriteXml(XmlWriter writer)
        {
            // Attributes have to be written before any child element, so the version, name and
            // update mode come first.
            ESRI.ArcGIS.Mobile.Client.Utility.WriteProjectSchemaVersionAttribute(writer);
            writer.WriteAttributeString("name", Name.ToString());
            writer.WriteAttributeString("updateMode", "Optional");
            // Areas of interest are written only when present. XmlSerializer names the root of a
            // List<AreaOfInterest> "ArrayOfAreaOfInterest", which is the element name Create
            // matches on reading.
            if (AreaOfInterests.Count > 0)
            {
                XmlSerializer serializerAreaOfInterests = new XmlSerializer(typeof(List<AreaOfInterest>));
                serializerAreaOfInterests.Serialize(writer, new List<AreaOfInterest>(AreaOfInterests));
            }

            //MapLayers
            writer.WriteStartElement("MapLayers");
            // Operational layers are written before base layers inside one MapLayers element.
            // Create sends each layer to the right collection by its element name, not by its
            // position.
            foreach (MapLayerModel item in OperationMapLayerModels)
            {
                item.WriteXml(writer);
            }
            foreach (MapLayerModel item in BaseMapLayerModels)
            {
                item.WriteXml(writer);
            }
            writer.WriteEndElement();//MapLayers

            //Gps
            XmlSerializer serializerGpsStreaming = new XmlSerializer(typeof(Gps.GpsStreamingSettings));
            // The GPS streaming settings and the quality filter are each written as their own
            // element by a separate XmlSerializer.
            serializerGpsStreaming.Serialize(writer, GpsSettings.GpsStreamingSettings);
            XmlSerializer serializerGpsQuality = new XmlSerializer(typeof(Gps.GpsQualityFilter));
            serializerGpsQuality.Serialize(writer, GpsSettings.GpsQualityFilter);

            //Tasks
            if (Tasks.Count > 0)
            {
                // The Tasks element is left out entirely when there are no tasks, and Create then
                // simply finds no Tasks case.
                writer.WriteStartElement("Tasks");
                foreach (IProjectTask item in Tasks)
                {
                    writer.WriteStartElement("Task");
                    writer.WriteStartAttribute("assemblyQualifiedName");
                    writer.WriteValue(item.AssemblyQualifiedName);
                    writer.WriteEndAttribute();

                    // ExtensionPropertyEditor items write straight into the Task element. Other
                    // tasks are wrapped in an element named after their runtime type name.
                    if (item is ExtensionPropertyEditor)
                    {
                        item.WriteXml(writer);
                    }
                    else
                    {
                        writer.WriteStartElement(item.GetType().Name);
                        item.WriteXml(writer);
                        writer.WriteEndElement(); //taskName                        
                    }
                    writer.WriteEndElement(); //Task
                }
                writer.WriteEndElement();//Tasks
            }

            //Extensions
            if (Capabilities.Count > 0)
            {
                writer.WriteStartElement("ProjectExtensions");
                foreach (IProjectExtension extension in Capabilities)
                {
                    // The current project name is pushed to each extension before it writes.
                    extension.ProjectName = this.Name;
                    // Built-in extensions are not written, because the constructor already adds
                    // them to every project.
                    if (!IsSystemApplicationExtension(extension))
                    {
                        writer.WriteStartElement("ProjectExtension");
                        writer.WriteStartAttribute("assemblyQualifiedName");
                        writer.WriteValue(extension.AssemblyQualifiedName);
                        writer.WriteEndAttribute();

                        if (extension is ExtensionPropertyEditor)
                        {
                            extension.WriteXml(writer);
                        }
                        else
                        {
                            writer.WriteStartElement(extension.GetType().Name);
                            extension.WriteXml(writer);
                            writer.WriteEndElement(); //Name                        
                        }
                        writer.WriteEndElement(); //ProjectExtension
                    }
                }
                writer.WriteEndElement();//Extensions
            }
        }

        /// <summary>
        /// Create a project
        /// </summary>
        /// <param name="reader">To read the data</param>
        private void Create(XmlReader reader)
        {
            // Each pass dispatches on the current node name. Every branch has to advance the
            // reader, or the outer loop would spin on the same node.
            do
            {
                if (reader.EOF)
                    break;

                switch (reader.Name)
                {
                    case "DataSources":

                        // An empty element or a stray end tag is consumed. Inside a do-while,
                        // continue jumps to the ReadState check rather than to the top.
                        if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            continue;
                        }

                        // read over datasources
                        reader.Read();

                        // This inner loop serves both the DataSources and the MapLayers sections,
                        // so either end tag finishes it.
                        do
                        {
                            if (reader.Name == "DataSources" || reader.Name == "MapLayers")
                            {
                                if (reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                    break;
                                }
                            }

                            // Mobile caches become operational layers. Every other recognised
                            // layer type below becomes a base layer.
                            if (reader.Name == "MobileCache")
                            {
                                MobileCacheMapLayerModel mobileCache = new MobileCacheMapLayerModel();
                                mobileCache.ReadXml(reader);
                                this.OperationMapLayerModels.Add(mobileCache);
                            }
                            else if (reader.Name == "SdcMapLayer")
                            {
                                StreetMapLayerModel streetMapLayer = new StreetMapLayerModel();
                                streetMapLayer.ReadXml(reader);

                                // ResourcePath is recovered from the registry by layer name,
                                // reversing the path-to-name entry stored by
                                // OnItemPropertyChanged. It is set before Add, so the project is
                                // not yet listening to this layer when the property changes.
                                streetMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(streetMapLayer.Name);

                                this.BaseMapLayerModels.Add(streetMapLayer);
                            }
                            else if (reader.Name == "StreetMapLayer")
                            {
                                StreetMapLayerModel streetMapLayer = new StreetMapLayerModel();
                                streetMapLayer.ReadXml(reader);
                                streetMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(streetMapLayer.Name);

                                this.BaseMapLayerModels.Add(streetMapLayer);
                            }
                            else if (reader.Name == "TileServiceMapLayer")
                            {
                                // Tile service layers get no ResourcePath lookup.
                                TileServiceMapLayerModel tileServiceMapLayer = new TileServiceMapLayerModel();
                                tileServiceMapLayer.ReadXml(reader);

                                this.BaseMapLayerModels.Add(tileServiceMapLayer);
                            }
                            else if (reader.Name == "TileCacheMapLayer")
                            {
                                TileCacheMapLayerModel tileCacheMapLayer = new TileCacheMapLayerModel();
                                tileCacheMapLayer.ReadXml(reader);
                                // Unlike ReadJson, the XML path looks up ResourcePath for every
                                // tile cache, whether or not it is stored by value.
                                tileCacheMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(tileCacheMapLayer.Name);

                                this.BaseMapLayerModels.Add(tileCacheMapLayer);
                            }
                            else if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }
                            else
                            {
                                // Unknown elements are skipped along with their whole subtree.
                                reader.Skip();
                            }
                        }
                        while (reader.ReadState == ReadState.Interactive);
                        break;
                    // This section is parsed in the same way as DataSources, so layers are
                    // accepted under either element name.
                    case "MapLayers":
                        if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            continue;
                        }

                        // read over map layers
                        reader.Read();

                        do
                        {
                            if (reader.Name == "DataSources" || reader.Name == "MapLayers")
                            {
                                if (reader.NodeType == XmlNodeType.EndElement)
                                {
                                    reader.Read();
                                    break;
                                }
                            }

                            if (reader.Name == "MobileCache")
                            {
                                MobileCacheMapLayerModel mobileCache = new MobileCacheMapLayerModel();
                                mobileCache.ReadXml(reader);
                                this.OperationMapLayerModels.Add(mobileCache);
                            }
                            else if (reader.Name == "SdcMapLayer")
                            {
                                StreetMapLayerModel streetMapLayer = new StreetMapLayerModel();
                                streetMapLayer.ReadXml(reader);

                                streetMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(streetMapLayer.Name);

                                this.BaseMapLayerModels.Add(streetMapLayer);
                            }
                            else if (reader.Name == "StreetMapLayer")
                            {
                                StreetMapLayerModel streetMapLayer = new StreetMapLayerModel();
                                streetMapLayer.ReadXml(reader);
                                streetMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(streetMapLayer.Name);

                                this.BaseMapLayerModels.Add(streetMapLayer);
                            }
                            else if (reader.Name == "TileServiceMapLayer")
                            {
                                TileServiceMapLayerModel tileServiceMapLayer = new TileServiceMapLayerModel();
                                tileServiceMapLayer.ReadXml(reader);

                                this.BaseMapLayerModels.Add(tileServiceMapLayer);
                            }
                            else if (reader.Name == "TileCacheMapLayer")
                            {
                                TileCacheMapLayerModel tileCacheMapLayer = new TileCacheMapLayerModel();
                                tileCacheMapLayer.ReadXml(reader);
                                tileCacheMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(tileCacheMapLayer.Name);

                                this.BaseMapLayerModels.Add(tileCacheMapLayer);
                            }
                            else if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        while (reader.ReadState == ReadState.Interactive);
                        break;
                    // The GPS values are read into the existing settings objects, whose own
                    // ReadXml is relied on to move the reader past the element.
                    case "GpsStreaming":
                        // add gps settings
                        GpsSettings.GpsStreamingSettings.ReadXml(reader);
                        break;
                    case "GpsQualityFilter":
                        // add gps filter settings
                        GpsSettings.GpsQualityFilter.ReadXml(reader);
                        break;
                    // The Tasks section is entered, and each Task child is handed to AddTask.
                    case "Tasks":
                        if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            continue;
                        }

                        // read over tasks
                        reader.Read();

                        do
                        {
                            if (reader.Name == "Tasks" && reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            // On a Task start tag the assembly name is read from its attribute and
                            // the reader steps inside. AddTask then reads the task's own content
                            // from there.
                            if (reader.Name == "Task")
                            {
                                if (reader.NodeType != XmlNodeType.EndElement)
                                {
                                    var name = reader.GetAttribute("assemblyQualifiedName");
                                    reader.Read();
                                    AddTask(reader, name);
                                }
                                else
                                {
                                    // The closing Task tag is consumed so the loop moves on to the
                                    // next task.
                                    reader.Read(); // continue/progress
                                }
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        while (reader.ReadState == ReadState.Interactive);
                        break;
                    // Extensions follow the same pattern as tasks, going through the XmlReader
                    // overload of AddCapabilites.
                    case "ProjectExtensions":
                        if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            continue;
                        }

                        // read over extensions
                        reader.Read();

                        do
                        {
                            if (reader.Name == "ProjectExtensions" && reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            if (reader.Name == "ProjectExtension")
                            {
                                if (reader.NodeType != XmlNodeType.EndElement)
                                {
                                    var name = reader.GetAttribute("assemblyQualifiedName");
                                    reader.Read();
                                    AddCapabilites(reader, name);
                                }
                                else
                                {
                                    reader.Read(); // continue/progress
                                }
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        while (reader.ReadState == ReadState.Interactive);
                        break;

                    // Deserialize consumes the whole element. The change handler is moved from the
                    // old collection to the new one, and swapping the collection does not mark the
                    // project modified.
                    case "ArrayOfAreaOfInterest":
                        if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            continue;
                        }

                        XmlSerializer serializerAreaOfInterests = new XmlSerializer(typeof(List<AreaOfInterest>));
                        if (AreaOfInterests != null)
                        {
                            AreaOfInterests.CollectionChanged -= AreaOfInterestsChanged;
                        }
                        AreaOfInterests = new ObservableCollection<AreaOfInterest>((List<AreaOfInterest>)serializerAreaOfInterests.Deserialize(reader));
                        if (AreaOfInterests != null)
                        {
                            AreaOfInterests.CollectionChanged += AreaOfInterestsChanged;
                        }
                        break;

                    // Non-element nodes such as whitespace or end tags advance by a single Read.
                    // Unrecognised elements are skipped along with their subtree.
                    default:
                        if (reader.NodeType != XmlNodeType.Element)
                        {
                            reader.Read();
                            break;
                        }

                        reader.Skip();
                        break;
                }
            }
            while (reader.ReadState == ReadState.Interactive);
        }

        /// <summary>
        /// Create a project
        /// </summary>
        /// <param name="reader">To read the data</param>
        private void CreateFrom93(XmlReader reader)
        {
            // The legacy layout only knows DataSources and Tasks, and any other element is
            // skipped.
            do
            {
                if (reader.EOF) break;

                switch (reader.Name)
                {
                    case "DataSources":
                        if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            continue;
                        }

                        // read over datasources
                        reader.Read();

                        do
                        {
                            if (reader.Name == "DataSources" && reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            // The legacy MobileService element becomes an operational mobile cache
                            // layer.
                            if (reader.Name == "MobileService")
                            {
                                MobileCacheMapLayerModel mobileCache = new MobileCacheMapLayerModel();
                                mobileCache.ReadXml(reader);
                                this.OperationMapLayerModels.Add(mobileCache);
                            }
                            else if (reader.Name == "SdcMapLayer")
                            {
                                // Legacy street map layers get no ResourcePath lookup.
                                StreetMapLayerModel streetMapLayer = new StreetMapLayerModel();
                                streetMapLayer.ReadXml(reader);
                                this.BaseMapLayerModels.Add(streetMapLayer);
                            }
                            else if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        while (reader.ReadState == ReadState.Interactive);
                        break;
                    case "Tasks":
                        if (reader.IsEmptyElement || reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.Read();
                            continue;
                        }

                        // read over tasks
                        reader.Read();

                        do
                        {
                            if (reader.Name == "Tasks" && reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.Read();
                                break;
                            }

                            if (reader.Name == "Task")
                            {
                                if (reader.NodeType != XmlNodeType.EndElement)
                                {
                                    // Known legacy module type names are mapped to the current
                                    // task types. For any other type the assemblyQualifiedName
                                    // attribute is used as it is, which is null when that
                                    // attribute is missing.
                                    string type = reader.GetAttribute("type");
                                    string assemblyName = reader.GetAttribute("assemblyQualifiedName");

                                    if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.CollectFeaturesModule")
                                    {
                                        assemblyName = "ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures.CollectFeaturesTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.SearchFeaturesModule")
                                    {
                                        assemblyName = "ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.FeatureListPage")
                                    {
                                        assemblyName = "ESRI.ArcGIS.Mobile.Client.Tasks.WorkList.WorkListTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.SynchronizePage")
                                    {
                                        assemblyName = "ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask, ESRI.ArcGIS.Mobile.Client";
                                    }
                                    else if (type == "ESRI.ArcGIS.Mobile.ApplicationLibrary.MapPage")
                                    {
                                        assemblyName = "ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap.ViewMapTask, ESRI.ArcGIS.Mobile.Client";
                                    }

                                    // The reader steps inside the Task element before AddTask
                                    // reads the task's content.
                                    reader.Read();
                                    AddTask(reader, assemblyName);
                                }
                                else
                                {
                                    reader.Read(); // continue/progress
                                }
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        while (reader.ReadState == ReadState.Interactive);
                        break;
                    default:

                        if (reader.NodeType != XmlNodeType.Element)
                        {
                            reader.Read();
                            break;
                        }

                        reader.Skip();
                        break;
                }
            }
            while (reader.ReadState == ReadState.Interactive);
        }

        /// <summary>
        /// Creates a copy of the project.
        /// </summary>
        /// <returns>A copy of the project.</returns>
        public object Clone()
        {
            // The name-based constructor gives the copy its own temporary folder and its own
            // extension instances.
            ProjectDocument map = new ProjectDocument(Name);
            // The copy is not open, so this assignment does not change its status.
            map.SchemaVersion = SchemaVersion;

            foreach (var omlayer in OperationMapLayerModels)
            {
                // Layers are copied through their own Clone method.
                map.OperationMapLayerModels.Add(omlayer.Clone() as OperationalMapLayerModel);
            }

            foreach (var baseLayer in BaseMapLayerModels)
            {
                map.BaseMapLayerModels.Add(baseLayer.Clone() as MapLayerModel);
            }

            foreach (var taskItem in Tasks)
            {
                // Tasks are created from the registry by assembly-qualified name alone rather than
                // copied from the source task.
                IProjectTask item =
                    TasksDictionary.Instance.GetProjectTaskItem(taskItem.AssemblyQualifiedName);
                if (item != null)
                {
                    map.Tasks.Add(item);
                }
            }

            foreach (var extension in Capabilities)
            {
                IProjectExtension item =
                    CapabilitiesDictionary.Instance.GetProjectDocumentItem(extension.AssemblyQualifiedName);
                if (item != null)
                {
                    map.Capabilities.Add(item);
                }
            }

            map.Status = Status;
            return map;
        }

        #endregion

        #region IDataErrorInfo Implementation

        /// <summary>
        /// Error message associated with current object (project).
        /// </summary>
        public string Error
        {
            // No object-level error is reported. Per-property errors come from the indexer below.
            get { return null; }
        }

        /// <summary>
        /// Validates the specified field in current object (project).
        /// </summary>
        /// <param name="propertyName">The name of the property to validate.</param>
        /// <returns>Error message, if data is invalid; otherwise null.</returns>
        public string this[string propertyName]
        {
            get 
            {
                // Data binding asks for each bound property here, and a null answer means the
                // value is valid.
                return Validate(propertyName);
            }
        }

        private string Validate(string propertyName)
        {
            switch (propertyName)
            {
                // Only Name has a rule. Every other property name returns null, meaning valid.
                case "Name":
                    if (string.IsNullOrEmpty(this.Name))
                        return Properties.Resources.ProjectDocument_NameRequired;
                    break;
            }
            return null;
        }

        #endregion IDataErrorInfo Implementation

        #region INotifyPropertyChanged Members
        /// <summary>
        /// An event raised when this project is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method is called when the ProjectDocument is changed.
        /// Sends out notification.
        /// </summary>
        /// <param name="propertyName">The property that changed.</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // The handler is read at the moment of the call, and nothing is raised when there are
            // no subscribers.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IJsonSerializer
        /// <summary>
        /// Reads a project from deserialized JSON data.
        /// </summary>   
        public void ReadJson(IDictionary<string, object> readData)
        {
            // As in ReadXml, a registry entry for the current GUID is ensured before the layer
            // branches read it through the indexer.
            if (this.ItemInfo != null && !ProjectLocalCacheResources.Instance.ContainsKey(this.ItemInfo.GUID))
            {
                ProjectLocalCacheResources.Instance.Add(this.ItemInfo.GUID, new ProjectResourceItem());
            }

            // A missing or non-string name leaves the current name unchanged.
            if (readData.ContainsKey("name"))
            {
                string name = readData["name"] as string;
                if (name != null) Name = name;
            }

            // A null result leaves the existing collection and its handler in place. Otherwise the
            // handler is moved to the new collection.
            IList<AreaOfInterest> aoiList = JsonUtility.DeSerializeAreaOfIneterest(readData);
            if (aoiList != null)
            {
                if (AreaOfInterests != null)
                    AreaOfInterests.CollectionChanged -= AreaOfInterestsChanged;

                AreaOfInterests = new ObservableCollection<AreaOfInterest>(aoiList);
                AreaOfInterests.CollectionChanged += AreaOfInterestsChanged;
            }

            // layers

            if (readData.ContainsKey("mapLayers"))
            {
                // mapLayers is expected to be an ArrayList of string-keyed dictionaries, one per
                // layer.
                System.Collections.ArrayList mapLayers = readData["mapLayers"] as ArrayList;

                foreach (Dictionary<string, object> layerProps in mapLayers)
                {
                    // Each layer dictionary is tested against every key in turn, so a dictionary
                    // with two of these keys would produce two layers.
                    if (layerProps.ContainsKey("mobileCache"))
                    {
                        MobileCacheMapLayerModel mobileCache = new MobileCacheMapLayerModel();
                        mobileCache.ReadJson(layerProps);
                        this.OperationMapLayerModels.Add(mobileCache);

                    }

                    if (layerProps.ContainsKey("featureService"))
                    {
                        FeatureServiceMapLayerModel featureServiceLayer = new FeatureServiceMapLayerModel();
                        featureServiceLayer.ReadJson(layerProps);
                        this.OperationMapLayerModels.Add(featureServiceLayer);

                    }

                    if (layerProps.ContainsKey("sdcMapLayer"))
                    {
                        StreetMapLayerModel streetMapLayer = new StreetMapLayerModel();
                        streetMapLayer.ReadJson(layerProps);
                        // ResourcePath is recovered by layer name from the registry entry of this
                        // project's GUID.
                        streetMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(streetMapLayer.Name);
                        this.BaseMapLayerModels.Add(streetMapLayer);
                    }

                    if (layerProps.ContainsKey("streetMapLayer"))
                    {
                        StreetMapLayerModel streetMapLayer = new StreetMapLayerModel();
                        streetMapLayer.ReadJson(layerProps);
                        streetMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(streetMapLayer.Name);
                        this.BaseMapLayerModels.Add(streetMapLayer);
                    }

                    if (layerProps.ContainsKey("tileserviceMapLayer"))
                    {
                        TileServiceMapLayerModel tileServiceMapLayer = new TileServiceMapLayerModel();
                        tileServiceMapLayer.ReadJson(layerProps);
                        this.BaseMapLayerModels.Add(tileServiceMapLayer);
                    }

                    if (layerProps.ContainsKey("tilecacheMapLayer"))
                    {
                        TileCacheMapLayerModel tileCacheMapLayer = new TileCacheMapLayerModel();
                        tileCacheMapLayer.ReadJson(layerProps);

                        // Tile caches stored by value get no ResourcePath, matching
                        // OnItemPropertyChanged, which does not register them.
                        if (!tileCacheMapLayer.ServiceInfo.IsCacheByValue)
                            tileCacheMapLayer.ResourcePath = ProjectLocalCacheResources.Instance[ItemInfo.GUID].GetKeyFromValue(tileCacheMapLayer.Name);

                        this.BaseMapLayerModels.Add(tileCacheMapLayer);
                    }
                }
            }

            // GPS settings are read only when the application has not disabled them. Otherwise the
            // defaults from the constructor remain.
            if (!((IGPSSettingMenu)ApplicationExtensions.Instance).DisableGpsSettings)
            {
                // add gps settings
                GpsSettings.GpsStreamingSettings = JsonUtility.DeSerializeGpsStreamingSettings(readData);
                // add gps filter settings
                GpsSettings.GpsQualityFilter = JsonUtility.DeSerializeGpsQualityFilter(readData);
            }

            // WriteJson leaves out "tasks" and "extensions" when they are empty.
            var tasks = readData.ContainsKey("tasks") ? readData["tasks"] as ArrayList : new ArrayList();
            // Each task dictionary goes to AddTask, which logs and skips any entry it cannot read.
            foreach (Dictionary<string, object> task in tasks)
            {
                AddTask(task);
            }

            var extensions = readData.ContainsKey("extensions") ? readData["extensions"] as ArrayList : new ArrayList();
            // Each extension dictionary is merged into a matching existing capability or added as
            // a new one.
            foreach (Dictionary<string, object> extension in extensions)
            {
                AddCapabilites(extension);
            }
        }

        /// <summary>
        /// Serializes the project.
        /// </summary> 
        public void WriteJson(IDictionary<string, object> writeData)
        {
            // Metadata
            writeData.Add("currentVersion", ESRI.ArcGIS.Mobile.Client.Utility.CurrentProjectSchemaVersion);
            // Dictionary.Add throws on a key that already exists, so callers have to pass a
            // dictionary without these keys.
            writeData.Add("name", Name.ToString());
            writeData.Add("updateMode", "Optional");
            JsonUtility.SerializeAreaOfInterest(this.AreaOfInterests, writeData);

            //MapLayers
            List<object> layers = new List<object>();

            // The layer list is stored before it is filled; the dictionary holds a reference, so
            // later additions appear in it.
            writeData.Add("mapLayers", layers);

            Dictionary<string, object> layerProps;

            // Operational layers are written first and base layers after. ReadJson sorts them by
            // each layer's keys, not by position.
            foreach (MapLayerModel item in OperationMapLayerModels)
            {
                layerProps = new Dictionary<string, object>();
                item.WriteJson(layerProps);
                layers.Add(layerProps);
            }

            foreach (MapLayerModel item in BaseMapLayerModels)
            {
                layerProps = new Dictionary<string, object>();
                item.WriteJson(layerProps);
                layers.Add(layerProps);
            }

            // Gps
            JsonUtility.SerializeGpsStreamingSettings(GpsSettings.GpsStreamingSettings, writeData);
            JsonUtility.SerializeGpsQualityFilter(GpsSettings.GpsQualityFilter, writeData);

            //Tasks
            Dictionary<string, object> tasksProps;
            if (Tasks.Count > 0)
            {
                List<object> tasks = new List<object>();

                writeData.Add("tasks", tasks);

                foreach (IProjectTask item in Tasks)
                {
                    tasksProps = new Dictionary<string, object>();
                    // The assembly-qualified name is added before the task writes, so a task's
                    // WriteJson must not add that key again, or Add throws.
                    tasksProps.Add("assemblyQualifiedName", item.AssemblyQualifiedName);
                    item.WriteJson(tasksProps);
                    tasks.Add(tasksProps);
                }
            }

            Dictionary<string, object> extensionProps;
            //Extensions
            if (Capabilities.Count > 0)
            {
                List<object> extensions = new List<object>();

                writeData.Add("extensions", extensions);

                foreach (IProjectExtension extension in Capabilities)
                {
                    // Built-in extensions are skipped. If every capability is built-in, an empty
                    // "extensions" list is still written, and ReadJson accepts it.
                    if (!IsSystemApplicationExtension(extension))
                    {
                        extensionProps = new Dictionary<string, object>();
                        extensionProps.Add("assemblyQualifiedName", extension.AssemblyQualifiedName);
                        extension.WriteJson(extensionProps);
                        extensions.Add(extensionProps);
                    }
                }
            }
        }

        #endregion

        #region IValidate Members

        /// <summary>
        /// Validate data sources
        /// </summary>
        /// <returns></returns>
        public IList<MapLayerModel> ValidateDataSources()
        {
            // Operational layers are checked before base layers, so the list keeps that order.
            IList<MapLayerModel> invalidDatasources = new List<MapLayerModel>();
            
            foreach (MapLayerModel item in OperationMapLayerModels)
            {
                if (!item.IsValid)
                {
                    invalidDatasources.Add(item);
                }
            }

            foreach (MapLayerModel item in BaseMapLayerModels)
            {
                if (!item.IsValid)
                {
                    invalidDatasources.Add(item);
                }
            }

            return invalidDatasources;
        }

        /// <summary>
        ///  Validate Map Layer Model
        /// </summary>
        /// <param name="mapLayerModel"></param>
        /// <returns></returns>
        public MapLayerModel ValidateMapLayerModel(MapLayerModel mapLayerModel)
        {
            // The layer is returned only when it is found and invalid. Null means it is either
            // valid or not in the project.
            foreach (MapLayerModel item in OperationMapLayerModels)
            {
                if (item.Equals(mapLayerModel))
                {
                    if (!item.IsValid)
                    {
                        return item;
                    }
                }
            }

            foreach (MapLayerModel item in BaseMapLayerModels)
            {
                if (item.Equals(mapLayerModel))
                {
                    if (!item.IsValid)
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Validate  project
        /// </summary>
        /// <returns></returns>
        public bool ValidateProject()
        {
            // The previous result is cleared first, which raises a change. It stays null when no
            // messages are produced.
            ValidationResult = null;
            // Validation resutls
            IList<KeyValuePair<string, ValidationMessage>> allValMessages = new List<KeyValuePair<string, ValidationMessage>>();
            try
            {
                // Union of featureSources so that we have a single instance of FeatureSourceModel containing the data we want to validate.

                var featureSourceModels = new List<FeatureSourceModel>();
                // Every operational layer's feature sources are merged into one list, which is
                // handed to each validator.
                foreach (var operationalMapLayerModel in OperationMapLayerModels)
                {
                    foreach (var item in operationalMapLayerModel.FeatureSourceModels)
                    {
                        featureSourceModels.Add(item);
                    }
                }

                // Validate data feature access capability of the project.
                var valMessages = Validate(featureSourceModels);
                // Project-level messages are keyed by the project menu-item label, while messages
                // from tasks and capabilities are keyed by their DisplayName.
                if (valMessages != null && valMessages.Count > 0)
                {
                    foreach (var valMessage in valMessages)
                    {
                        allValMessages.Add(new KeyValuePair<string, ValidationMessage>(Properties.Resources.MenuItem_Project, valMessage));
                    }
                }

                // Validate the capabilities
                foreach (var caps in Tasks)
                {
                    // Only tasks that implement IValidate are asked to validate.
                    IValidate validate = caps as IValidate;
                    if (validate != null)
                    {
                        valMessages = validate.Validate(featureSourceModels);
                        if (valMessages != null && valMessages.Count > 0)
                        {

                            foreach (var valMessage in valMessages)
                            {
                                allValMessages.Add(new KeyValuePair<string, ValidationMessage>(caps.DisplayName,valMessage));
                            }
                        }
                    }
                }

                foreach (var caps in Capabilities)
                {
                    // Capabilities are validated after tasks, so their messages follow in the
                    // result list.
                    IValidate validate = caps as IValidate;
                    if (validate != null)
                    {
                        valMessages = validate.Validate(featureSourceModels);
                        if (valMessages != null && valMessages.Count > 0)
                        {
                            foreach (var valMessage in valMessages)
                            {
                                allValMessages.Add(new KeyValuePair<string, ValidationMessage>(caps.DisplayName, valMessage));
                            }
                        }
                    }
                }
            }
            finally
            {
                // Messages gathered so far are published even when a validator throws, and the
                // exception still propagates.
                if (allValMessages.Count > 0)
                {
                    ValidationResult = allValMessages;
                }

            }

            var valMessagesErrors = from valMsg in allValMessages
                                    where valMsg.Value.Status == ValidationStatus.Error
                                    select valMsg;

            // Warnings do not fail validation. For example, a single Warning with code 1021 and no
            // errors returns true.
            return valMessagesErrors.Count() <= 0; //Return true if there are no Errors
        }

        /// <summary>
        /// Gets the validation result
        /// </summary>
        public IList<KeyValuePair<string, ValidationMessage>> ValidationResult
        {
            get
            {
                return _validationresult;
            }
            private set
            {
                // Every assignment raises a change event, even when the value is unchanged.
                _validationresult = value;
                RaisePropertyChanged("ValidationResult");
            }
        }

        /// <summary>
        /// Validate project extension
        /// </summary>
        /// <param name="featureSourceModels"></param>
        /// <returns></returns>
        public IList<ValidationMessage> Validate(IList<FeatureSourceModel> featureSourceModels)
        {
            IList<ValidationMessage> validationMessages = new List<ValidationMessage>();

            #region AreaOfInterests
            // The extent checks run only when the project has operational layers.
            if (OperationMapLayerModels.Count > 0)
            {
                // With no area of interest at all, an error is added whose quick fix sets the full
                // extent.
                if (AreaOfInterests.Count <= 0)
                {
                    ValidationMessage valMessage = new ValidationMessage()
                    {
                        Code = 1017,
                        Status = ValidationStatus.Error,
                        Message = Properties.Resources.ProjectExtent_NotSet_Message.ToString(),
                        DetailedMessage = Properties.Resources.ProjectExtent_NotSet_Detail.ToString(),
                        SourceObject = this,
                        QuickFixCommands = new List<RelayUICommand>()
                        { 
                            new RelayUICommand(Properties.Resources.MenuItem_SetFullExtent, param =>
                                {
                                    Utility.FixValidationErrors(param);
                                })
                        },
                    };

                    validationMessages.Add(valMessage);
                }
                else
                {
                    // Only the first area of interest is compared against the union extent of all
                    // cached operational layers.
                    Envelope aoiExtent = AreaOfInterests[0].Extent;

                    //Error if AreaOfInterest not intersect
                    if (!aoiExtent.Intersects(OperationalLayersFullExtent))
                    {
                        ValidationMessage valMessage = new ValidationMessage()
                        {
                            Code = 1019,
                            Status = ValidationStatus.Error,
                            Message = Properties.Resources.ProjectExtent_Outside_Message.ToString(),
                            DetailedMessage = Properties.Resources.ProjectExtent_Outside_Detail.ToString(),
                            SourceObject = this,
                            QuickFixCommands = new List<RelayUICommand>()
                            { 
                                new RelayUICommand(Properties.Resources.MenuItem_SetFullExtent, param =>
                                    {
                                        Utility.FixValidationErrors(param);
                                    })
                            },
                        };

                        validationMessages.Add(valMessage);
                    }
                    else if (!OperationalLayersFullExtent.Contains(aoiExtent))
                    {
                        ValidationMessage valMessage = new ValidationMessage()
                        {
                            Code = 1021,
                            Status = ValidationStatus.Warning,
                            Message = Properties.Resources.ProjectExtent_PartiallyOutside_Message.ToString(),
                            DetailedMessage = Properties.Resources.ProjectExtent_PartiallyOutside_Detail.ToString(),
                            SourceObject = this,
                            QuickFixCommands = new List<RelayUICommand>()
                            { 
                                new RelayUICommand(Properties.Resources.MenuItem_SetFullExtent, param =>
                                    {
                                        Utility.FixValidationErrors(param);
                                    })
                            },
                        };

                        validationMessages.Add(valMessage);
                    }
                }
            }
            #endregion


            // Feature service layers are checked for a packaged cache file under
            // mobilecaches\<layer name> in the temporary folder.
            foreach (MapLayerModel mapLayer in OperationMapLayerModels)
            {
                FeatureServiceMapLayerModel fslModel = mapLayer as FeatureServiceMapLayerModel;
                if (fslModel != null)
                {
                    string mobileCacheFolder = Path.Combine(Path.Combine(this.TemporaryLocation, "mobilecaches"), fslModel.Name);
                    if (!System.IO.File.Exists(Path.Combine(mobileCacheFolder, "MobileCache.db")))
                    {
                        // The error is raised only when that file is missing and the layer's cache
                        // status is not Existing either.
                        if (fslModel.CacheStatus != CacheStatus.Existing)
                        {
                            var msgValid = new ValidationMessage()
                            {
                                Status = ValidationStatus.Error,
                                Message = Properties.Resources.FeatureService_Packaging_Message,
                                DetailedMessage = Properties.Resources.FeatureService_Packaging_Error,
                                SourceObject = new object[] { this, mapLayer },
                                Code = 1053,
                            };

                            validationMessages.Add(msgValid);
                        }
                    }
                }
            }

            // Each invalid layer becomes an error with a remove-layer quick fix.
            var validationResults = ValidateDataSources();

            foreach (MapLayerModel item in validationResults)
            {
                // The message joins the formatted layer-failed text with the layer's own Error
                // string, separated by a space.
                string errorMessage = string.Format("{0} {1}", string.Format(Properties.Resources.Layer_Failed, item.Name), item.Error);

                ValidationMessage valMessage = new ValidationMessage()
                {
                    Status = ValidationStatus.Error,
                    Message = errorMessage,
                    DetailedMessage = errorMessage,
                    SourceObject = new object[] { this, item },
                    QuickFixCommands = new List<RelayUICommand>()
                    { 
                        new RelayUICommand(Properties.Resources.MenuItem_RemoveLayer, param =>
                            {
                                Utility.RemoveMapLayer(param);
                            })
                    },
                };

                // Some error types insert a targeted quick fix at index 0, ahead of remove-layer.
                // An error type not listed here leaves Code at its default.
                switch (item.ErrorType)
                {
                    case ErrorType.Checksum:
                        valMessage.Code = 1035;
                        break;
                    case ErrorType.SpatialRefeferenceMismatch:
                        valMessage.Code = 1033;
                        break;
                    case ErrorType.Token:
                        valMessage.Code = 1041;
                        valMessage.QuickFixCommands.Insert(0, new RelayUICommand(Properties.Resources.MenuItem_SetToken, param =>
                        {
                            Utility.FixValidationErrors(param);
                        }));
                        break;
                    case ErrorType.Credential:
                        valMessage.Code = 1039;
                        valMessage.QuickFixCommands.Insert(0, new RelayUICommand(Properties.Resources.MenuItem_SetCredential, param =>
                        {
                            Utility.FixValidationErrors(param);
                        }));
                        break;
                    case ErrorType.NotFound:
                        valMessage.Code = 1037;
                        valMessage.QuickFixCommands.Insert(0, new RelayUICommand(Properties.Resources.MenuItem_SetPath, param =>
                        {
                            Utility.FixValidationErrors(param);
                        }));
                        break;
                    case ErrorType.InvalidUniqueValue:
                        valMessage.Code = 1055;
                        break;
                    case ErrorType.Unknown:
                        valMessage.Code = 1043;
                        break;
                }

                validationMessages.Add(valMessage);
            }

            // Project-level extent messages come first, then feature service packaging errors,
            // then per-layer errors.
            return validationMessages;
        }

        #endregion
    }
}

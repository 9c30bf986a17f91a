/*
 * A WPF user control that lets the user repair or remove map layers of a ProjectDocument whose
 * data sources fail validation. A per-item template selector picks a repair template from each
 * layer's ErrorType, and layers without an error get a placeholder template. For missing local
 * caches it scans the directories held in the shared ProjectLocalCacheResources instance, prunes
 * ones that no longer exist, and publishes the matching ones as CachePaths. The Update and Delete
 * buttons put a layer back into, or take it out of, the document's layer collections and raise
 * PropertyChanged for ProjectDocument. Update and combo-box changes close the host window once
 * ValidateDataSources returns no entries.
 */
using ProjectLocalCacheResources = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectLocalCacheResources;
using ProjectResourceItem = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectResourceItem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.TemplateSelectors;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    public partial class RepairDatasources : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Its change callback moves the PropertyChanged subscription from the old document to the
        /// new one, so the control follows Status changes of whichever document is current.
        /// </summary>
        public static readonly DependencyProperty ProjectDocumentProperty = DependencyProperty.Register("ProjectDocument",
                                                                                        typeof(ProjectDocument),
                                                                                        typeof(RepairDatasources),
                                                                                        new FrameworkPropertyMetadata(OnProjectDocumentChangedCallback));

        public static readonly DependencyProperty SelectedMapLayerModelProperty = DependencyProperty.Register("SelectedMapLayerModel",
                                                                                        typeof(MapLayerModel),
                                                                                        typeof(RepairDatasources),
                                                                                        new UIPropertyMetadata(null));

        /// <summary>
        /// FilterCachePaths replaces this list with a new instance through SetValue rather than
        /// changing it in place.
        /// </summary>
        public static readonly DependencyProperty CachePathsProperty = DependencyProperty.Register("CachePaths",
                                                                                        typeof(List<string>),
                                                                                        typeof(RepairDatasources),
                                                                                        new UIPropertyMetadata(null));

        public RepairDatasources()
        {
            InitializeComponent();
        }

        public ProjectDocument ProjectDocument
        {
            get { return (ProjectDocument)GetValue(ProjectDocumentProperty); }
            set { SetValue(ProjectDocumentProperty, value); }
        }

        public MapLayerModel SelectedMapLayerModel
        {
            get { return (MapLayerModel)GetValue(SelectedMapLayerModelProperty); }
            set { SetValue(SelectedMapLayerModelProperty, value); }
        }

        public List<string> CachePaths
        {
            get { return (List<string>)GetValue(CachePathsProperty); }
            set { SetValue(CachePathsProperty, value); }
        }

        /// <summary>
        /// Called by the list's template selector for each item. Non-MapLayerModel items and layers
        /// whose Error is null or empty get dummyTemplate. While a list item is selected, only that
        /// layer gets its error template and every other layer gets dummyTemplate. With nothing
        /// selected, every layer that has an error shows its error template.
        /// </summary>
        private void OnDataTemplateRequested(object sender, DataTemplateRequestedEventArgs e)
        {
            MapLayerModel mapLayerModel = e.Item as MapLayerModel;

            if (mapLayerModel == null || string.IsNullOrEmpty(mapLayerModel.Error))
            {
                e.Template = FindResource("dummyTemplate") as DataTemplate;
                e.Handled = true;
                return;
            }
            if (lstSources.SelectedItem != null)
            {
                MapLayerModel selectedMapLayerModel = lstSources.SelectedItem as MapLayerModel;
                if (selectedMapLayerModel == mapLayerModel)
                {
                    e.Template = FindTemplate(mapLayerModel);
                }
                else
                {
                    e.Template = FindResource("dummyTemplate") as DataTemplate;
                }
            }
            else
            {
                e.Template = FindTemplate(mapLayerModel);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Maps the layer's ErrorType to a template resource key. NotFound is split by source type:
        /// file-based sources get the file template, and other sources get the service template.
        /// Error types not listed here return null.
        /// </summary>
        private DataTemplate FindTemplate(MapLayerModel mapLayerModel)
        {
            switch (mapLayerModel.ErrorType)
            {
                case ErrorType.Checksum:
                    return FindResource("checksumTemplate") as DataTemplate;
                case ErrorType.Credential:
                    return FindResource("credentialTemplate") as DataTemplate;
                case ErrorType.Token:
                    return FindResource("tokenTemplate") as DataTemplate;
                case ErrorType.NotFound:
                    {
                        if (mapLayerModel.SourceType == MapLayerModelType.MobileCache || mapLayerModel.SourceType == MapLayerModelType.TileCache || mapLayerModel.SourceType == MapLayerModelType.StreetData)
                        {
                            // Runs before the template is returned, so CachePaths already holds
                            // the candidate directories when the file-not-found template binds to
                            // it.
                            FilterCachePaths(mapLayerModel);
                            return FindResource("filenotfoundTemplate") as DataTemplate;
                        }
                        else
                        {
                            return FindResource("servicenotfoundTemplate") as DataTemplate;
                        }
                    }
                case ErrorType.SpatialRefeferenceMismatch:
                case ErrorType.Unknown:
                case ErrorType.InvalidUniqueValue:
                    return FindResource("unknownTemplate") as DataTemplate;
            }
            return null;
        }

        /// <summary>
        /// Each ProjectResourceItem in the shared singleton is read as string pairs whose keys are
        /// treated as directory paths. A directory qualifies when its top level holds the marker
        /// for the layer's source type: conf.xml for tile caches, *.navmap for street data, *.db
        /// for mobile caches. Contains keeps a directory listed by several items from being added
        /// twice. For example, two items that both hold C:\Caches\A, which contains a.db, yield one
        /// entry.
        /// </summary>
        private void FilterCachePaths(MapLayerModel mapLayerModel)
        {
            List<string> cachePaths = new List<string>();
            foreach (KeyValuePair<string, ProjectResourceItem> keyValue in ProjectLocalCacheResources.Instance)
            {
                // Paths to drop are collected here and removed after the inner loop, so the item
                // is not changed while it is being enumerated.
                List<string> removePaths = new List<string>();
                foreach (KeyValuePair<string, string> keyValuePair in keyValue.Value)
                {
                    switch (mapLayerModel.SourceType)
                    {
                        case MapLayerModelType.TileCache:
                            {
                                if (Directory.Exists(keyValuePair.Key))
                                {
                                    string[] cachFiles = Directory.GetFiles(keyValuePair.Key, "conf.xml", SearchOption.TopDirectoryOnly);
                                    if (cachFiles != null && cachFiles.Length > 0 && !cachePaths.Contains(keyValuePair.Key))
                                    {
                                        cachePaths.Add(keyValuePair.Key);
                                    }
                                }
                                else
                                {
                                    // The missing directory is removed from the shared resource
                                    // item itself, so the pruning also affects later readers of
                                    // ProjectLocalCacheResources.Instance.
                                    removePaths.Add(keyValuePair.Key);
                                }
                                break;
                            }
                        case MapLayerModelType.StreetData:
                            {
                                if (Directory.Exists(keyValuePair.Key))
                                {
                                    string[] cachFiles = Directory.GetFiles(keyValuePair.Key, "*.navmap", SearchOption.TopDirectoryOnly);
                                    if (cachFiles != null && cachFiles.Length > 0 && !cachePaths.Contains(keyValuePair.Key))
                                    {
                                        cachePaths.Add(keyValuePair.Key);
                                    }
                                }
                                else
                                {
                                    removePaths.Add(keyValuePair.Key);
                                }
                                break;
                            }
                        case MapLayerModelType.MobileCache:
                            {
                                if (Directory.Exists(keyValuePair.Key))
                                {
                                    string[] cacheFiles = Directory.GetFiles(keyValuePair.Key, "*.db", SearchOption.TopDirectoryOnly);
                                    if (cacheFiles != null && cacheFiles.Length > 0 && !cachePaths.Contains(keyValuePair.Key))
                                    {
                                        cachePaths.Add(keyValuePair.Key);
                                    }
                                }
                                else
                                {
                                    removePaths.Add(keyValuePair.Key);
                                }
                                break;
                            }
                    }
                }

                foreach (string removePath in removePaths)
                {
                    keyValue.Value.Remove(removePath);
                }
            }

            // Sorting with the default comparer lists the directories alphabetically, whatever
            // order the resource items were enumerated in.
            cachePaths.Sort();
            this.CachePaths = cachePaths;
        }

        /// <summary>
        /// The cast holds because the property is registered with RepairDatasources as its owner
        /// type.
        /// </summary>
        private static void OnProjectDocumentChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            RepairDatasources repairDatasources = (RepairDatasources)property;
            repairDatasources.UpdateNotification(args.OldValue, args.NewValue);
        }

        /// <summary>
        /// Detaching from the old document stops its Status changes from reaching this control
        /// after it has been replaced, and it releases the old document's reference to the handler.
        /// </summary>
        private void UpdateNotification(object oldValue, object newValue)
        {
            if (oldValue != null)
            {
                ProjectDocument projectDocument = oldValue as ProjectDocument;
                projectDocument.PropertyChanged -= OnProjectDocumentPropertyChanged;
            }

            if (newValue != null)
            {
                ProjectDocument projectDocument = newValue as ProjectDocument;
                projectDocument.PropertyChanged += OnProjectDocumentPropertyChanged;
            }
        }

        private void OnProjectDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Status is forwarded. It is re-raised as a ProjectDocument change so bindings on
            // this control's ProjectDocument re-evaluate even though the dependency property value
            // is the same object.
            if (e.PropertyName == "Status")
            {
                RaisePropertyChanged("ProjectDocument");
            }
        }

        /// <summary>
        /// The layer arrives through the clicked button's CommandParameter. Each branch takes the
        /// layer out of its collection and inserts it again at the same index, then raises
        /// PropertyChanged for ProjectDocument. Afterwards the window closes if validation finds no
        /// failing sources.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            MapLayerModel mapLayerModel = (sender as Button).CommandParameter as MapLayerModel;
            if (mapLayerModel == null)
            {
                return;
            }

            // A layer fixed after a token or credential error is recorded in the ProjectHistory
            // setting, unless an entry with the same location already exists.
            if (mapLayerModel.ErrorType == ErrorType.Token || mapLayerModel.ErrorType == ErrorType.Credential)
            {
                ProjectHistoryCollection projectHistoryCollection = Custom.Default.ProjectHistory;
                // The locations are lowercased on both sides, so the match ignores case; for
                // example "C:\Data" matches "c:\data".
                var projectSources = from projectsource in projectHistoryCollection
                                     where projectsource.Location.ToLower() == mapLayerModel.ResourcePath.ToLower()
                                     select projectsource;
                List<ProjectHistorySource> sources = projectSources.ToList();
                if (sources.Count <= 0)
                {
                    ProjectHistorySource projectHistorySource = new ProjectHistorySource() { Name = mapLayerModel.Name, Location = mapLayerModel.ResourcePath, MapLayerModelType = mapLayerModel.SourceType };
                    Custom.Default.ProjectHistory.Add(projectHistorySource);
                }
            }

            if (mapLayerModel.SourceType == MapLayerModelType.MobileCache || mapLayerModel.SourceType == MapLayerModelType.MobileServer)
            {
                MobileCacheMapLayerModel cacheMapLayerModel = mapLayerModel as MobileCacheMapLayerModel;
                // The index is read before Remove, so the Insert below puts the layer back at its
                // original position.
                int index = ProjectDocument.OperationMapLayerModels.IndexOf(cacheMapLayerModel);
                ProjectDocument.OperationMapLayerModels.Remove(cacheMapLayerModel);

                // For a checksum error, the cached feature sources and the service checksum are
                // reset to empty and 0 before the layer is inserted again.
                if (mapLayerModel.ErrorType == ErrorType.Checksum)
                {
                    cacheMapLayerModel.FeatureSourceModels.Clear();

                    if (cacheMapLayerModel.ServiceInfo != null)
                    {
                        cacheMapLayerModel.ServiceInfo.FeatureSourceInfos.Clear();
                        cacheMapLayerModel.ServiceInfo.Checksum = 0;
                    }
                }

                ProjectDocument.OperationMapLayerModels.Insert(index, cacheMapLayerModel);
                RaisePropertyChanged("ProjectDocument");
            }
            else if (mapLayerModel.SourceType == MapLayerModelType.FeatureService)
            {
                FeatureServiceMapLayerModel featureMapLayerModel = mapLayerModel as FeatureServiceMapLayerModel;
                int index = ProjectDocument.OperationMapLayerModels.IndexOf(featureMapLayerModel);
                ProjectDocument.OperationMapLayerModels.Remove(featureMapLayerModel);

                if (mapLayerModel.ErrorType == ErrorType.Checksum)
                {
                    featureMapLayerModel.FeatureSourceModels.Clear();

                    if (featureMapLayerModel.ServiceInfo != null)
                    {
                        featureMapLayerModel.ServiceInfo.FeatureSourceInfos.Clear();
                        featureMapLayerModel.ServiceInfo.Checksum = 0;
                    }
                }

                ProjectDocument.OperationMapLayerModels.Insert(index, featureMapLayerModel);
                RaisePropertyChanged("ProjectDocument");
            }
            else
            {
                // Layer types other than the operational ones handled above live in
                // BaseMapLayerModels and are only reinserted, with nothing reset.
                int index = ProjectDocument.BaseMapLayerModels.IndexOf(mapLayerModel);
                ProjectDocument.BaseMapLayerModels.Remove(mapLayerModel);
                ProjectDocument.BaseMapLayerModels.Insert(index, mapLayerModel);
                RaisePropertyChanged("ProjectDocument");
            }

            // The window is closed only when ValidateDataSources yields no entries, that is, when
            // the repair left no failing sources.
            if (ProjectDocument.ValidateDataSources().Count() <= 0)
            {
                Window.GetWindow(this).Close();
            }
        }

        /// <summary>
        /// Deletes the button's layer without confirmation. MobileCache, MobileServer and
        /// FeatureService layers are removed from OperationMapLayerModels, and all other layers
        /// from BaseMapLayerModels. Unlike Update, this does not close the window.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MapLayerModel mapLayerModel = (sender as Button).CommandParameter as MapLayerModel;
            if (mapLayerModel == null)
            {
                return;
            }

            if (mapLayerModel.SourceType == MapLayerModelType.MobileCache || mapLayerModel.SourceType == MapLayerModelType.MobileServer || mapLayerModel.SourceType == MapLayerModelType.FeatureService)
            {
                OperationalMapLayerModel operationMapLayerModel = mapLayerModel as OperationalMapLayerModel;
                if (mapLayerModel != null)
                {
                    ProjectDocument.OperationMapLayerModels.Remove(operationMapLayerModel);
                }
            }
            else
            {
                ProjectDocument.BaseMapLayerModels.Remove(mapLayerModel);
            }

            RaisePropertyChanged("ProjectDocument");
        }

        /// <summary>
        /// PasswordBox.Password is not a bindable dependency property in WPF, so each change is
        /// copied by hand into the layer's TokenCredential.
        /// </summary>
        private void TokenPasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox passwordBox = (PasswordBox)sender;
            MapLayerModel mapLayerModel = passwordBox.DataContext as MapLayerModel;
            if (mapLayerModel != null)
            {
                mapLayerModel.TokenCredential.Password = passwordBox.Password;
            }
        }

        /// <summary>
        /// Copies the typed password into the layer's Credential on each change, for the same
        /// reason as the token handler.
        /// </summary>
        private void CredentialPasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox passwordBox = (PasswordBox)sender;
            MapLayerModel mapLayerModel = passwordBox.DataContext as MapLayerModel;
            if (mapLayerModel != null)
            {
                mapLayerModel.Credential.Password = passwordBox.Password;
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The control raises its own INotifyPropertyChanged alongside its dependency properties.
        /// It is used with the name ProjectDocument to force bindings to refresh when the
        /// document's contents change but the reference does not.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// A selection change in a combo box wired to this handler re-runs validation and closes
        /// the host window once no failing sources remain.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ProjectDocument.ValidateDataSources().Count() <= 0)
            {
                Window.GetWindow(this).Close();
            }
        }
    }
}

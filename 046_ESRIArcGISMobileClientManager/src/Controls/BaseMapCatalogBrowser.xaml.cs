using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Input;

using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.CatalogServices;

using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Represents an instance of <see cref="BaseMapCatalogBrowser"/> user control 
    /// that list base map files at specified locations
    /// </summary>
    public partial class BaseMapCatalogBrowser : UserControl
    {
        /// <summary>
        /// Event raised when a single item is selected from the Item Tree view
        /// </summary>
        public event EventHandler<EventArgs> ItemSelected;

        #region BaseMapCatalogBrowser()

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseMapCatalogBrowser" /> class.
        /// </summary>
        public BaseMapCatalogBrowser()
        {
            this.InitializeComponent();
        }

        #endregion

        #region SelectedDataSource Dependency propertty

        /// <summary>
        /// Identifies the SelectedDataSource dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedDataSourceProperty =
            DependencyProperty.Register("SelectedDataSource",
            typeof(FileDataSource),
            typeof(BaseMapCatalogBrowser));

        /// <summary>
        /// Gets or sets the selected <see cref="FileDataSource"/>
        /// </summary>
        /// <value>
        /// The selected data source.
        /// </value>
        public FileDataSource SelectedDataSource
        {
            get { return (FileDataSource)this.GetValue(SelectedDataSourceProperty); }
            set { this.SetValue(SelectedDataSourceProperty, value); }
        }

        #endregion

        #region BaseMapFolders Dependency property


        /// <summary>
        /// Identifies the <see cref="BaseMapFolders"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BaseMapFoldersProperty =
            DependencyProperty.Register("BaseMapFolders",
            typeof(StringCollection),
            typeof(BaseMapCatalogBrowser),
            new PropertyMetadata(new PropertyChangedCallback(BaseMapFoldersChangedCallback)));

        /// <summary>
        /// Gets or sets the ArcGIS base map folders.
        /// </summary>
        /// <value>
        /// The base map folders.
        /// </value>
        public StringCollection BaseMapFolders
        {
            get { return (StringCollection)this.GetValue(BaseMapFoldersProperty); }
            set { this.SetValue(BaseMapFoldersProperty, value); }
        }

        /// <summary>
        /// Runs only when the property is given a new collection, including null. Adding strings to
        /// the existing StringCollection does not raise it, so the tree is not rebuilt then.
        /// </summary>
        private static void BaseMapFoldersChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The property is registered on this type only, so d is always a BaseMapCatalogBrowser
            // here.
            var source = d as BaseMapCatalogBrowser;
            source.Intialize();
        }
        #endregion

        #region BaseMaps Dependency Property

        /// <summary>
        /// Identifies the <see cref="BaseMaps"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BaseMapsProperty =
            DependencyProperty.Register("BaseMaps",
            typeof(IList<ServiceInfo>),
            typeof(BaseMapCatalogBrowser),
            new UIPropertyMetadata(null));

        /// <summary>
        /// Gets or sets the item lists.
        /// </summary>
        /// <value>
        /// The item lists.
        /// </value>
        public IList<ServiceInfo> BaseMaps
        {
            get { return (IList<ServiceInfo>)this.GetValue(BaseMapsProperty); }
            set { this.SetValue(BaseMapsProperty, value); }
        }

        #endregion

        #region MapType dependency property

        /// <summary>
        /// Identifies the MapType dependency property.
        /// </summary>
        public static readonly DependencyProperty MapSourceTypeProperty =
            DependencyProperty.Register("MapSourceType",
            typeof(MapLayerModelType),
            typeof(BaseMapCatalogBrowser));

        /// <summary>
        /// Gets or sets the Map source type.
        /// </summary>
        /// <value>The map source type.</value>
        public MapLayerModelType MapSourceType
        {
            get { return (MapLayerModelType)this.GetValue(MapSourceTypeProperty); }
            set { this.SetValue(MapSourceTypeProperty, value); }
        }

        #endregion

        /// <summary>
        /// Initialize the control
        /// </summary>
        private void Intialize()
        {
            // With no folders, the tree is emptied and SelectedDataSource keeps its current value.
            if (BaseMapFolders == null)
            {
                this.BaseMaps = null;
                return;
            }

            // Each rebuild replaces the data source, so the name and location from the earlier
            // selection are dropped.
            this.SelectedDataSource = new FileDataSource();
            // Only a container. Just its Services list is exposed, and its own location is never
            // scanned.
            var root = new ServiceFolder(null, "root");

            ServiceFolder folder;
            foreach (var folderPath in this.BaseMapFolders)
            {
                // Missing folders are skipped without any error.
                if (Directory.Exists(folderPath) == false)
                {
                    continue;
                }

                folder = new ServiceFolder(Utility.GetNameFromFilePath(folderPath), folderPath);
                this.FindInDirectory(folder);

                // Folders in which no base map was found are left out of the tree.
                if (folder.Services.Count > 0)
                {
                    root.Services.Add(folder);
                }
            }
            this.BaseMaps = root.Services;
        }

        #region Private helper Methods

        /// <summary>
        /// Method to find the base map files in the given folder and its direct sub-folders
        /// </summary>
        /// <param name="sFolder">The folder to search and to add the found base maps to</param>
        private void FindInDirectory(ServiceFolder sFolder)
        {
            // For folders built here, Url holds the file system path.
            string directory = sFolder.Url;
            if (!Directory.Exists(directory))
                return;

            // There are two patterns: the exact file name conf.xml and any file ending in .navmap.
            // Distinct keeps a repeated pattern from listing the same file twice.
            string filter = "conf.xml|*.navmap";
            // An UnauthorizedAccessException anywhere below ends the scan of this folder silently.
            // Entries added before it stay in place.
            try
            {
                // Search for file in current directory
                string[] files = filter.Split('|').Distinct().SelectMany(
                    (string x) => Directory.GetFiles(directory, x, SearchOption.TopDirectoryOnly))
                    .ToArray();

                if (files != null)
                {
                    foreach (string filepath in files)
                    {
                        // conf.xml marks a tile cache, and any .navmap match is street data. Each
                        // match adds its own entry named after the directory, so one conf.xml plus
                        // two .navmap files gives three entries with the same name.
                        if (filepath.ToLower().EndsWith("conf.xml"))
                        {
                            sFolder.Services.Add(new BaseMapInfo(Utility.GetNameFromFilePath(directory), directory) { MapType = MapLayerModelType.TileCache });
                        }
                        else
                        {
                            sFolder.Services.Add(new BaseMapInfo(Utility.GetNameFromFilePath(directory), directory) { MapType = MapLayerModelType.StreetData });
                        }
                    }
                }

                // Search sub-directiories if this directory is not _alllayers
                var directories = Directory.GetDirectories(directory);
                // Only one level of sub-directories is searched. Deeper folders are never visited.
                foreach (var childDir in directories)
                {
                    var service = new ServiceFolder(Utility.GetNameFromFilePath(childDir), childDir);
                    if (string.Compare(childDir, "_alllayers", true) == 0)
                    {
                        service.Services.Add(new BaseMapInfo(Utility.GetNameFromFilePath(childDir), childDir) { MapType = MapLayerModelType.TileCache });
                    }
                    else
                    {
                        var curDir = Path.Combine(directory, childDir);
                        files = filter.Split('|')
                            .Distinct()
                            .SelectMany((string x) => Directory.GetFiles(curDir, x, SearchOption.TopDirectoryOnly))
                            .ToArray();
                        if (files != null && files.Length >= 1)
                        {
                            foreach (var filepath in files)
                            {
                                if (filepath.ToLower().EndsWith("conf.xml"))
                                {
                                    // Maps found in a sub-directory go straight into sFolder,
                                    // beside the parent's own entries, not into service.
                                    sFolder.Services.Add(new BaseMapInfo(Utility.GetNameFromFilePath(curDir), curDir) { MapType = MapLayerModelType.TileCache });
                                }
                                else
                                {
                                    sFolder.Services.Add(new BaseMapInfo(Utility.GetNameFromFilePath(curDir), curDir) { MapType = MapLayerModelType.StreetData });
                                }
                            }
                            if (service.Services.Count > 0)
                            {
                                sFolder.Services.Add(service);
                            }
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException) { }
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Handles the MouseDoubleClick event of the ItemView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs" /> instance containing the event data.</param>
        private void ItemView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only a left-button double click raises ItemSelected, and only when a handler is
            // attached.
            if (this.ItemSelected != null && e.ChangedButton == MouseButton.Left)
            {
                var selectedItem = this.ItemView.SelectedItem as BaseMapInfo;
                // Folders and items that are not BaseMapInfo never raise ItemSelected.
                if (selectedItem != null && selectedItem.ServiceType == ServiceInfoType.MapService)
                {
                    this.ItemSelected(this, EventArgs.Empty);
                }
            }
        }

        private void ItemView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The selection is ignored until a data source exists.
            if (this.SelectedDataSource == null)
            {
                return;
            }
            // Cleared first so that an empty or non-BaseMapInfo selection leaves no location from
            // the previous pick.
            this.SelectedDataSource.ResourceLocation = null;

            var selectedItem = this.ItemView.SelectedItem as BaseMapInfo;
            if (selectedItem == null)
            {
                return;
            }

            // A folder sets only the location. Name and MapSourceType keep the values of the
            // earlier map selection.
            if (selectedItem.ServiceType == ServiceInfoType.Folder)
            {
                this.SelectedDataSource.ResourceLocation = selectedItem.Url;
                return;
            }

            this.SelectedDataSource.Name = selectedItem.Name;
            this.SelectedDataSource.ResourceLocation = selectedItem.Url;
            this.MapSourceType = selectedItem.MapType;
        }

        #endregion

    }

    /// <summary>
    /// Adds the map type to ServiceInfo so that selecting an item can set MapSourceType.
    /// </summary>
    public class BaseMapInfo : ServiceInfo
    {
        public BaseMapInfo(string name, string path) : base(name, path) { }

        public MapLayerModelType MapType { get; set; }
    }
}

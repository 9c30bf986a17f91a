/*
 * Builds what a map arrangement dialog shows: one entry per map the map manager holds, and one
 * window entry per map with a preview image and a title. Update rebuilds both lists from the
 * manager, capturing a fresh bitmap only for the map that last had focus. It pages other maps
 * through their stored minimized image, then re-sorts the window list and raises change
 * notifications. The Complete and Cancel commands and the Completing and Canceling flags let the
 * dialog host finish or cancel.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class MapArrangementViewModel : INotifyPropertyChanged, IFinishable
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and then Update does nothing.
        /// </summary>
        private MapManager MapMgr;
        private ObservableCollection<EMFMap> _maps = new ObservableCollection<EMFMap>();
        private ObservableCollection<MapWindow> _mapWindows = new ObservableCollection<MapWindow>();

        private ICommand _complete;
        private ICommand _cancel;
        

        public MapArrangementViewModel()
        { }

        public MapArrangementViewModel(MapManager mapManager)
        {
            MapMgr = mapManager;

            Update();
        }

        public MapManager GetMapManager()
        {
           return MapMgr;
        }

        public ObservableCollection<EMFMap> Maps
        {
            get { return _maps; }
            set 
            {
                _maps = value;
                OnPropertyChanged("Maps");
            }
        }

        public ObservableCollection<MapWindow> MapWindows
        {
            get { return _mapWindows; }
            set
            {
                _mapWindows = value;
                OnPropertyChanged("MapWindows");
            }
        }
   
        public void Update()
        {
            if (MapMgr != null)
            {
                try
                {
                    _maps.Clear();
                    _mapWindows.Clear();

                    // Only the map with this id gets a live bitmap; every other map uses its
                    // stored minimized image, which may be null and then leaves the window without
                    // a preview.
                    string focusedMapId = Globals.ThisAddIn.MapIdLastFocus;
                    foreach (EMFMap map in MapMgr.Maps)
                    {
                        string sheetName = GetSheetNameById(map.EsriSheetId);
                        Image mapImg = null;
                        if (map.IsMapMinimized)
                        {
                            mapImg = map.MinimizedImage;
                        }
                        else if (map.Id.Equals(focusedMapId)) // Always capture bitmap for last focused (visible) map
                        {
                            // An anchored map is brought forward first, presumably so its bitmap
                            // is captured from a visible map.
                            if (map.AnchoredMap != null)
                                GotoMap(map.Id);

                            mapImg = map.GetMapBitmapImage();
                        }
                        else
                        {
                            mapImg = map.MinimizedImage;
                        }

                        System.Windows.Media.Imaging.BitmapImage bmImage = null;
                        if (mapImg != null)
                        {
                            // The GDI image is saved as PNG into memory and decoded as a WPF
                            // BitmapImage. OnLoad makes EndInit read the whole stream, so the
                            // stream can be disposed when the using block ends.
                            using (MemoryStream mapImgStream = new MemoryStream())
                            {
                                mapImg.Save(mapImgStream, System.Drawing.Imaging.ImageFormat.Png);
                                mapImgStream.Position = 0;

                                bmImage = new BitmapImage();
                                bmImage.BeginInit();
                                bmImage.StreamSource = mapImgStream;
                                bmImage.CacheOption = BitmapCacheOption.OnLoad;
                                bmImage.EndInit();
                            }
                        }
                    
                        _maps.Add(map);

                        // A floating map gets no sheet name or sheet id; a map anchored to a sheet
                        // carries both, and the sheet name is empty when the sheet id is empty or
                        // no sheet matches it.
                        if (map.FloatingMap != null)
                        {
                            var title = string.Format(ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources.Strings.MapArrangementGotoMapIconTitle, map.Name);
                            _mapWindows.Add(new MapWindow() { Id = map.Id, Name = map.Name, Title = title, ImageSource = bmImage });
                        }
                        else
                        {
                            var title = string.Format(ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources.Strings.MapArrangementGotoMapIconTitle, map.Name);
                            _mapWindows.Add(new MapWindow() { Id = map.Id, Name = map.Name, Title = title, SheetName = sheetName, esriSheetId = map.EsriSheetId, ImageSource = bmImage });
                        }
                    }

                    // This replaces _mapWindows with a new sorted collection, so the next Update
                    // clears that new one. Maps, by contrast, is cleared and refilled in place.
                    SortByTitle();

                    OnPropertyChanged("Maps");
                    OnPropertyChanged("MapPinnedWindows");
                    OnPropertyChanged("MapUnpinnedWindows");
                }
                catch { }
            }
        }

        public void GotoMap(string mapId)
        {
            MapUtilities.GotoMap(mapId);
        }

        public void SortByTitle()
        {
            try
            {
                // Orders by Name, not Title. For example, windows named "B" and "A" come out as
                // "A", "B". Assigning through the MapWindows setter raises "MapWindows" so
                // bindings pick up the new collection.
                ObservableCollection<MapWindow> mapWnds = new ObservableCollection<MapWindow>(_mapWindows.OrderBy(mapWnd => mapWnd.Name));
                MapWindows = mapWnds;
            }
            catch { }
        }
        private string GetSheetNameById(string esriSheetId)
        {
            string sheetName = "";
            if (string.IsNullOrEmpty(esriSheetId))
            {
                return sheetName;
            }
            Microsoft.Office.Tools.Excel.Worksheet worksheet = null;
            // The workbook wrapper is disposed as soon as the sheet is found; only the sheet's
            // Name is read afterwards.
            using (RCWContainer<Microsoft.Office.Interop.Excel.Workbook> container = MapMgr.GetWorkbook())
            {
                worksheet = Utility.GetSheetByEsriSheetId(container, esriSheetId);
            }
            if (worksheet != null)
            {
                sheetName = worksheet.Name;
            }
            return sheetName;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IFinishable Members

        /// <summary>
        /// Gets or sets a command that can be used to finish/complete the settings dialog.
        /// </summary>
        public System.Windows.Input.ICommand Complete
        {
            get { return _complete; }
            set
            {
                // The notification is raised only when the value changes. Setting the same command
                // again is silent, but the first assignment always notifies, even when it is null.
                if (_complete == null || !_complete.Equals(value))
                {
                    _complete = value;
                    OnPropertyChanged("Complete");
                }
            }
        }

        /// <summary>
        /// Gets or sets a command that can be used to cancel out of the settings dialog.
        /// </summary>
        public System.Windows.Input.ICommand Cancel
        {
            get { return _cancel; }
            set
            {
                if (_cancel == null || !_cancel.Equals(value))
                {
                    _cancel = value;
                    OnPropertyChanged("Cancel");
                }
            }
        }

        /// <summary>
        /// Gets whether the UI component is finishing.
        /// </summary>
        public bool Completing
        {
            // Auto-property with no notification, so a UI bound to it does not see changes.
            get;
            set;
        }

        /// <summary>
        /// Gets whether the UI component is canceling.
        /// </summary>
        public bool Canceling
        {
            get;
            set;
        }

        #endregion
    }
}

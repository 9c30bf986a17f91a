/*
 * Turns the maps held by a MapManager into bindable collections for a WPF view. Each map that is
 * not minimized becomes a MapWindow entry carrying a PNG preview and, for sheet-embedded maps, its
 * worksheet name. The constructor that takes a manager fills the collections once through Update,
 * which then sorts the entries and raises change notifications. Complete, Cancel and the two flags
 * fulfil IFinishable for the hosting dialog.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{

	public class LinkExtentsViewModel : INotifyPropertyChanged, IFinishable
	{
		/// <summary>
		/// Event raised when a property is changed on a component.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Stays null with the parameterless constructor, in which case Update returns at once and
		/// every collection stays empty.
		/// </summary>
		private MapManager MapMgr;

		private ObservableCollection<EMFMap> _maps = new ObservableCollection<EMFMap>();

		private ObservableCollection<MapWindow> _mapWindows = new ObservableCollection<MapWindow>();

		private MapWindow _selectedMap;

		private ICommand _complete;
		private ICommand _cancel;


		public LinkExtentsViewModel()
		{
		}

		public LinkExtentsViewModel(MapManager mapManager, string focusMapId)
		{
			MapMgr = mapManager;
			// Collections are filled here, so the ones a view binds to already hold entries by the
			// time the constructor returns.
			Update(focusMapId);
		}

		public MapManager GetMapManager()
		{
			return MapMgr;
		}

		public ObservableCollection<EMFMap> Maps
		{
			set
			{
				_maps = value;
				OnPropertyChanged("Maps");
			}
			get
			{
				return _maps;
			}
		}

		public ObservableCollection<MapWindow> MapWindows
		{
			set
			{
				_mapWindows = value;
				OnPropertyChanged("MapWindows");
			}
			get
			{
				return _mapWindows;
			}
		}

		public MapWindow SelectedMap
		{
			set
			{
				_selectedMap = value;
				OnPropertyChanged("SelectedMap");
			}
			get
			{
				return _selectedMap;
			}
		}

		

		/// <summary>
		/// Any exception is swallowed, so the collections keep whatever entries were added before
		/// the failure.
		/// </summary>
		private void Update(string focusMapId)
		{
			if(MapMgr == null)
				return;

			try
			{
				// Both collections are cleared first, so a repeated call rebuilds them rather than
				// appending duplicates.
				_maps.Clear();
				_mapWindows.Clear();
                foreach (EMFMap map in MapMgr.Maps)
                {
                    if (!map.IsMapMinimized)
                    {
                        string sheetName = GetSheetNameById(map.EsriSheetId);

                        bool isMinimized = map.IsMapMinimized;

                        Bitmap bitmap = null;
                        if (isMinimized && map.MinimizedImage != null)
                            bitmap = map.MinimizedImage;
                        else
                            bitmap = map.GetMapBitmapImage();

                        BitmapImage bitmapImage = null;

                        if (bitmap != null)
                        {
                            // Encoding to PNG in memory converts the GDI+ Bitmap into something a
                            // WPF BitmapImage can read.
                            using (MemoryStream stream = new MemoryStream())
                            {
                                bitmap.Save(stream, ImageFormat.Png); // Save the image into a memory stream
                                stream.Position = 0; // Reset the stream position

                                // Copy the stream into an ImageSource
                                bitmapImage = new BitmapImage();
                                bitmapImage.BeginInit();
                                bitmapImage.StreamSource = stream;
                                // OnLoad makes the image read the whole stream during EndInit, so
                                // disposing the stream at the end of the using block leaves the
                                // image usable.
                                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                                bitmapImage.EndInit();
                            }
                        }

                        _maps.Add(map);
                        MapWindow mapWnd;
                        // Floating maps get no SheetName or esriSheetId, since they are not placed
                        // on a worksheet.
                        if (map.FloatingMap != null)
                        {
                            mapWnd = new MapWindow
                            {
                                Id = map.Id,
                                Name = map.Name,
                                Title = map.Name,
                                ImageSource = bitmapImage
                            };
                        }
                        else
                        {
                            mapWnd = new MapWindow
                            {
                                Id = map.Id,
                                Name = map.Name,
                                Title = map.Name,
                                SheetName = sheetName,
                                esriSheetId = map.EsriSheetId,
                                ImageSource = bitmapImage
                            };
                        }

                        _mapWindows.Add(mapWnd);

                        // When no map id matches focusMapId, SelectedMap keeps its previous value.
                        if (focusMapId == map.Id)
                            SelectedMap = mapWnd;
                    }
                }

                SortByTitle();
				OnPropertyChanged("Maps");
				OnPropertyChanged("MapPinnedWindows");
				OnPropertyChanged("MapUnpinnedWindows");
			}
			catch
			{
			}
		}

		private void SortByTitle()
		{
			try
			{
				// Ordering is by Name, which equals Title for every entry built in Update; the
				// items are the same MapWindow objects, so SelectedMap still refers to one of
				// them.
				var sorted = new ObservableCollection<MapWindow>(from MapWindow mapWnd in _mapWindows orderby mapWnd.Name select mapWnd);
				// Going through the property setter replaces the collection and raises
				// "MapWindows", so bound views switch to the sorted instance.
				MapWindows = sorted;

			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns an empty string for a null or empty id, or when no worksheet carries that id.
		/// </summary>
		private string GetSheetNameById(string esriSheetId)
		{
			string sheetName = "";
			if (string.IsNullOrEmpty(esriSheetId))
				return sheetName;

			Microsoft.Office.Tools.Excel.Worksheet sheet = null;
			// The workbook wrapper is disposed as soon as the lookup finishes; only the found
			// sheet is used afterwards.
			using (RCWContainer<Microsoft.Office.Interop.Excel.Workbook> workbook = MapMgr.GetWorkbook())
			{
				sheet = Utility.GetSheetByEsriSheetId(workbook, esriSheetId);
			}

			if (sheet != null)
				sheetName = sheet.Name;

			return sheetName;
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}


		#region IFinishable Members

		/// <summary>
		/// Gets or sets the command that is invoked when the user wants to complete the configuration.
		/// </summary>
		/// <value>The command.</value>
		public ICommand Complete
		{
			get { return _complete; }
			set
			{
				// Notification fires only on a real change: assigning the same command twice
				// raises "Complete" once, while assigning null again when the field is already
				// null raises it every time.
				if (_complete == null || !_complete.Equals(value))
				{
					_complete = value;
					OnPropertyChanged("Complete");
				}
			}
		}

		/// <summary>
		/// Gets or sets the command that is invoked when the user wants to cancel the configuration.
		/// </summary>
		/// <value>The command.</value>
		public ICommand Cancel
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
		/// Plain auto-properties with no change notification, unlike the commands above.
		/// </summary>
		public bool Completing { get; set; }
		public bool Canceling { get; set; }

		#endregion
	}
}

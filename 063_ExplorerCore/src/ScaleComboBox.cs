using System.Collections.Generic;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore {
    // Provides Min and Max Scale controls
    internal class ScaleComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox {
        /// <summary>
        /// Built once and shared by every instance; sorted by ZoomLevel so the combo items come out
        /// in enum order, which lets an item's position double as its ZoomLevel value.
        /// </summary>
        private static SortedDictionary<ZoomLevel, string> _zoomLevelI18nLookup;

        public ScaleComboBox() {
            ComboItem item = null;

            foreach (KeyValuePair<ZoomLevel, string> pair in ZoomLevels) {
                item = new ComboItem(pair.Value);
                item.Tag = pair.Key;
                Items.Add(item);
            }

            // Add the custom scale item
            item = new ComboItem(Properties.Resources.NoLayerScaleSet);
            // The "no scale set" item sits just after the zoom levels, so its index equals the
            // zoom level count; SetSelectedZoomLevel treats any level at or above this index as
            // clearing the scale.
            item.Tag = _noScaleSetItemIndex = ZoomLevels.Count;
            Items.Add(item);

            // Remember the number of fixed items.
            _fixedItemsCount = base.Items.Count;

            // Determine the type of the combo box
            if (base.ID == "E3_MinScaleComboBox")
                _isMinScaleCombo = true;
            else if (base.ID == "E3_MaxScaleComboBox")
                _isMinScaleCombo = false;

            // Add event handlers
            AppCore.Current.MapItemSelectionChanged += ExplorerCore_MapItemSelectionChanged;
            // Both handlers end in UpdateFromSelectedItem, so the combo follows selection changes
            // and scale range edits made elsewhere.
            ESRI.ArcGISExplorer.Application.Application.MapItemChanged += Application_MapItemChanged;

            // Initialize the text based on the selected map item.
            UpdateFromSelectedItem();
        }

        /// <summary>
        /// Returns localized displays strings indexed by zoom level.
        /// </summary>
        public static SortedDictionary<ZoomLevel, string> ZoomLevels {
            // Lazy, because the display strings need MapView.ActiveView to convert zoom levels to
            // scales, which a static initializer could reach too early.
            get {
                if (_zoomLevelI18nLookup == null)
                    InitZoomLevelI18nLookup();
                return _zoomLevelI18nLookup;
            }
        }

        /// <summary>
        /// Called when ArcGIS Explorer determines whether an item should be enabled.
        /// </summary>
        protected override void OnUpdate() {
            // The combo is usable only while the selection holds at least one layer.
            Enabled = SetLayerScaleButton.SelectionContainsLayers;
        }

        // **** Event Handling ****
        /// <summary>
        /// Called when the selection in the combo box changes.
        /// </summary>
        /// <param name="item">The new selected item.</param>
        protected override void OnSelectionChange(ComboItem item) {
            // Ignore combox box selection change event when the auto-updating the selection.
            if (_meUpdatingFromSelected == true) {
                // A selection change raised by SetSelectionAndText or UpdateFromSelectedItem is
                // consumed here and the flag is reset, so that selection never gets written back
                // to the layers.
                _meUpdatingFromSelected = false;
                return;
            }

            // We are actually trying to set a zoom level. 
            if (!_meSettingRanges && !_meUpdatingFromSelected && item != null && item.Tag != null) {
                // Fixed items carry a ZoomLevel tag, and the custom item's int tag still casts
                // back; typed items added by SetSelectionAndText carry no tag and are skipped.
                ZoomLevel zl = (ZoomLevel) item.Tag;
                SetSelectedZoomLevel(zl);
                // Clears typed text so OnLeave does not apply it again over the chosen level.
                _textChanged = "";
            }
        }

        /// <summary>
        /// Called when the text in the combo box changes.
        /// </summary>
        /// <param name="text">The text for the combo box.</param>
        protected override void OnTextChange(string text) {
            // Keep track of the text. OnLeave/UpdatedScaleValue will use it to set the scale.
            if (!_meSettingRanges && !_meUpdatingFromSelected)
                _textChanged = text;
        }

        /// <summary>
        /// Applies text typed by the user; unparsable text becomes 0, which UpdateFromSelectedItem
        /// then shows as no scale set. For example "1:24000" gives 24000 and "5000" gives 5000.
        /// </summary>
        void UpdateScaleValue() {
            // Don't do anything if the user didn't type anything.
            if (string.IsNullOrEmpty(_textChanged))
                return;

            double newScaleValue = 0;

            // The user can type a plain scale value or a map scale.
            // Note on locales/culture, for Map Scale values we always expect 1:XXXX because
            // there are some locales/cultures that use commas in numbers: 1,000.
            string numToParse = _textChanged;

            // For a map scale, use the part after the colon.
            if (_textChanged.Contains(":"))
                numToParse = _textChanged.Split(':')[1];

            // Parses with the current culture, so only the part after the colon counts, e.g.
            // "1:50000" parses as 50000.
            if (!double.TryParse(numToParse, out newScaleValue))
                newScaleValue = 0;

            SetScaleValue(newScaleValue);
        }
        /// <summary>
        /// Apply the typed text first, then redraw from the layers so the box shows the value they
        /// really took.
        /// </summary>
        protected override void OnLeave() {
            UpdateScaleValue();

            _textChanged = "";
            UpdateFromSelectedItem();
        }

        /// <summary>
        /// Every ZoomLevel added here becomes a combo item, and its position in the sorted map must
        /// match its enum value.
        /// </summary>
        private static void InitZoomLevelI18nLookup() {
            _zoomLevelI18nLookup = new SortedDictionary<ZoomLevel, string>();
            _zoomLevelI18nLookup.Add(ZoomLevel.Building, FormatZoomLevelString(ZoomLevel.Building, Properties.Resources.ZoomLevelBuilding));
            _zoomLevelI18nLookup.Add(ZoomLevel.Buildings, FormatZoomLevelString(ZoomLevel.Buildings, Properties.Resources.ZoomLevelBuildings));
            _zoomLevelI18nLookup.Add(ZoomLevel.Cities, FormatZoomLevelString(ZoomLevel.Cities, Properties.Resources.ZoomLevelCities));
            _zoomLevelI18nLookup.Add(ZoomLevel.City, FormatZoomLevelString(ZoomLevel.City, Properties.Resources.ZoomLevelCity));
            _zoomLevelI18nLookup.Add(ZoomLevel.CityBlock, FormatZoomLevelString(ZoomLevel.CityBlock, Properties.Resources.ZoomLevelCityBlock));
            _zoomLevelI18nLookup.Add(ZoomLevel.CityBlocks, FormatZoomLevelString(ZoomLevel.CityBlocks, Properties.Resources.ZoomLevelCityBlocks));
            _zoomLevelI18nLookup.Add(ZoomLevel.Continent, FormatZoomLevelString(ZoomLevel.Continent, Properties.Resources.ZoomLevelContinent));
            _zoomLevelI18nLookup.Add(ZoomLevel.Counties, FormatZoomLevelString(ZoomLevel.Counties, Properties.Resources.ZoomLevelCounties));
            _zoomLevelI18nLookup.Add(ZoomLevel.Countries, FormatZoomLevelString(ZoomLevel.Countries, Properties.Resources.ZoomLevelCountries));
            _zoomLevelI18nLookup.Add(ZoomLevel.Country, FormatZoomLevelString(ZoomLevel.Country, Properties.Resources.ZoomLevelCountry));
            _zoomLevelI18nLookup.Add(ZoomLevel.County, FormatZoomLevelString(ZoomLevel.County, Properties.Resources.ZoomLevelCounty));
            _zoomLevelI18nLookup.Add(ZoomLevel.Global, FormatZoomLevelString(ZoomLevel.Global, Properties.Resources.ZoomLevelGlobal));
            _zoomLevelI18nLookup.Add(ZoomLevel.House, FormatZoomLevelString(ZoomLevel.House, Properties.Resources.ZoomLevelHouse));
            _zoomLevelI18nLookup.Add(ZoomLevel.HouseProperty, FormatZoomLevelString(ZoomLevel.HouseProperty, Properties.Resources.ZoomLevelHouseProperty));
            _zoomLevelI18nLookup.Add(ZoomLevel.Houses, FormatZoomLevelString(ZoomLevel.Houses, Properties.Resources.ZoomLevelHouses));
            _zoomLevelI18nLookup.Add(ZoomLevel.MetropolitanArea, FormatZoomLevelString(ZoomLevel.MetropolitanArea, Properties.Resources.ZoomLevelMetroPolitanArea));
            _zoomLevelI18nLookup.Add(ZoomLevel.Neighborhood, FormatZoomLevelString(ZoomLevel.Neighborhood, Properties.Resources.ZoomLevelNeighborhood));
            _zoomLevelI18nLookup.Add(ZoomLevel.Room, FormatZoomLevelString(ZoomLevel.Room, Properties.Resources.ZoomLevelRoom));
            _zoomLevelI18nLookup.Add(ZoomLevel.Rooms, FormatZoomLevelString(ZoomLevel.Rooms, Properties.Resources.ZoomLevelRooms));
            _zoomLevelI18nLookup.Add(ZoomLevel.State, FormatZoomLevelString(ZoomLevel.State, Properties.Resources.ZoomLevelState));
            _zoomLevelI18nLookup.Add(ZoomLevel.States, FormatZoomLevelString(ZoomLevel.States, Properties.Resources.ZoomLevelStates));
            _zoomLevelI18nLookup.Add(ZoomLevel.Town, FormatZoomLevelString(ZoomLevel.Town, Properties.Resources.ZoomLevelTown));

        }
        /// <summary>
        /// E.g. a level converting to scale 5000 shows as "1:5000 (" plus its localized name plus
        /// ")".
        /// </summary>
        private static string FormatZoomLevelString(ZoomLevel zoomLevel, string levelString) {
            return string.Format("1:{0} ({1})", MapView.ActiveView.MapDisplay.ConvertZoomLevelToMapScale(zoomLevel), levelString);
        }

        // Event Handlers

        // Called when the selection changes in ArcGIS Explorer.
        void ExplorerCore_MapItemSelectionChanged(object sender, System.EventArgs e) {
            // Clears any leftover suppression so the next selection change this control makes is
            // not lost.
            _meUpdatingFromSelected = false;
            UpdateFromSelectedItem();
        }

        // Called when a MapItem property changes.
        void Application_MapItemChanged(object sender, MapItemEventArgs e) {
            // Ignore changes made by this control.
            if (_meSettingRanges)
                return;

            //Scale range property change event
            if (e.Status == MapItemChangeStatus.ScaleRange)
                UpdateFromSelectedItem();
        }

        /// <summary>
        /// A valid index selects a fixed item; -1 with text adds a temporary item that
        /// RemoveNonFixedItems drops on the next refresh; -1 with no text clears the selection.
        /// </summary>
        void SetSelectionAndText(int selectedItem, string text) {
            ComboItem item = null;
            if (selectedItem > -1 && selectedItem < base.Items.Count) {
                item = base.Items[selectedItem];
            } else if (string.IsNullOrEmpty(text)) {
                item = null;
            } else {
                item = new ComboItem(text);
                if (!Items.Contains(item))
                    Items.Add(item);
            }
            // Marks the assignment as ours so OnSelectionChange ignores it and does not push the
            // value back to the layers.
            _meUpdatingFromSelected = true;
            Items.Selection = item;
            _meUpdatingFromSelected = false;
        }

        /// <summary>
        /// Updates the selection and text in the combo box to match the currently 
        /// selected map item.
        /// </summary>
        void UpdateFromSelectedItem() {
            // Shows one shared value: the common scale of the selected layers, or an empty box
            // when they differ or no layer is selected.
            SelectedItemsCollection selectedItems = AppCore.Current.SelectedItems;
            Layer selectedLayer = null;
            double min = 0;
            double scale = 0;
            int layerCount = 0;
            bool multipleSelected = false;

            MapDisplay mapDisplay = MapView.ActiveView.MapDisplay;

            //Always start out with only the fixed items: zoom levels and custom item.
            RemoveNonFixedItems();

            // With several items selected, only layers count; the loop stops at the first layer
            // whose scale differs from the first layer's.
            if (selectedItems.Count > 1) {
                foreach (MapItem item in selectedItems) {
                    Layer layer = item as Layer;
                    if (layer != null) {
                        selectedLayer = layer;
                        layerCount++;
                        if (_isMinScaleCombo)
                            scale = selectedLayer.MinimumScale;
                        else
                            scale = selectedLayer.MaximumScale;

                        if (layerCount == 1)
                            min = scale;

                        //If more than one layer is selected and the two layers have different values,
                        //we break off of the loop
                        if (layerCount > 1) {
                            // Two NaN values also compare unequal, so the NaN check keeps layers
                            // that all lack a scale from counting as different.
                            if ((min != scale) && (!double.IsNaN(min) || !double.IsNaN(scale))) {
                                multipleSelected = true;
                                break;
                            }
                        }
                    }
                }
            } else if (selectedItems.Count == 1) {
                selectedLayer = selectedItems[0] as Layer;
            }

            // With exactly one layer among several items, layerCount is 1 and the single-layer
            // branch below is used.
            if (layerCount > 1) {

                if (!multipleSelected) {
                    if (!double.IsNaN(min) && min != 0) {
                        ZoomLevel z = mapDisplay.ConvertMapScaleToZoomLevel(min);
                        double mapScale = mapDisplay.ConvertZoomLevelToMapScale(z);
                        // An exact zoom level scale selects that level's item; anything else is
                        // shown as custom text, e.g. "1:12345".
                        if (mapScale == min) {
                            SetSelectionAndText((int)z, min.ToString("F0"));
                        } else {
                            SetSelectionAndText(-1, "1:" + min.ToString("F0"));
                        }
                    } else {
                        SetSelectionAndText(_noScaleSetItemIndex, Properties.Resources.NoLayerScaleSet);
                    }

                } else {
                    // Tell the combo box to display empty text.
                    _meUpdatingFromSelected = true;
                    // The flag stays set so the selection change this raises is swallowed and
                    // reset in OnSelectionChange.
                    Items.Selection = null;
                }
            } else if (selectedLayer != null) {
                if (_isMinScaleCombo)
                    min = selectedLayer.MinimumScale;
                else
                    min = selectedLayer.MaximumScale;

                // NaN and 0 both mean the layer has no scale limit in this direction.
                if (double.IsNaN(min) || min == 0) {
                    SetSelectionAndText(_noScaleSetItemIndex, Properties.Resources.NoLayerScaleSet);
                } else {
                    ZoomLevel z = MapView.ActiveView.MapDisplay.ConvertMapScaleToZoomLevel(min);
                    double mapScale = mapDisplay.ConvertZoomLevelToMapScale(z);
                    if (mapScale == min) {
                        SetSelectionAndText((int)z, min.ToString("F0"));
                    } else {
                        SetSelectionAndText(-1, "1:" + min.ToString("F0"));
                    }
                }
            } else {
                // Tell the combo box to display empty text.
                _meUpdatingFromSelected = true;
                Items.Selection = null;
            }
        }

        // If the user selects a zoom level, map the zoom level to
        // the corresponding scale and set the scale on the selected layers.
        void SetSelectedZoomLevel(ZoomLevel level) {
            // NaN stays when the "no scale set" item was picked, which clears the layer limit.
            double scaleValue = double.NaN;

            // If the user selected one of the levels, set the scale
            // based on the current zoom level.
            if ((int)level < this._noScaleSetItemIndex)
                scaleValue = MapView.ActiveView.MapDisplay.ConvertZoomLevelToMapScale(level);

            SetScaleValue(scaleValue);
        }

        // Set the scaleValue on the selected layers.
        private void SetScaleValue(double scaleValue) {
            // Static, so the min and max combos both ignore the MapItemChanged events raised by
            // these writes.
            _meSettingRanges = true;
            foreach (MapItem item in AppCore.Current.SelectedItems) {
                if (item is Layer) {
                    Layer selectedLayer = item as Layer;
                    if (_isMinScaleCombo)
                        selectedLayer.MinimumScale = scaleValue;
                    else
                        selectedLayer.MaximumScale = scaleValue;
                }
            }

            _meSettingRanges = false;
        }

        /// <summary>
        /// Removes from the end so the lower indexes stay valid while the items go.
        /// </summary>
        private void RemoveNonFixedItems() {
            // Remove the non-fixed items.
            if (base.Items.Count > _fixedItemsCount) {
                // Iterate in reverse to maintain index consistency.
                for (int i = base.Items.Count - 1; i >= _fixedItemsCount; i--) {
                    base.Items.RemoveAt(i);
                }
            }
        }

        bool _isMinScaleCombo;
        int _fixedItemsCount;
        /// <summary>
        /// -1 until the constructor sets it after the zoom level items are added.
        /// </summary>
        int _noScaleSetItemIndex = -1;
        string _textChanged = "";

        static bool _meSettingRanges;
        bool _meUpdatingFromSelected;


    }
}

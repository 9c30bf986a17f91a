/*
 * Combo box that shows and sets how the selected notes display their text: as labels, as map tips
 * on mouse-over, or hidden. It subscribes to selection changes and map item changes. On a
 * selection change it checks that the selected notes agree in geometry type, rebuilds the list
 * with AddValuesToCombo, and shows the shared LabelVisibility through SetSelection, or no choice
 * when the notes differ. A user's pick arrives in OnSelectionChange, whose item Tag holds a
 * DisplayLabels value that UpdateLabelSetting writes to every selected note.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer;
using ComboBox = ESRI.ArcGIS.Desktop.Framework.ComboBox;


namespace ExplorerCore
{
    class DisplayLabelsComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox
    {
        /// <summary>
        /// Item references kept so SetSelection can select them; AddValuesToCombo assigns them each
        /// time it builds the list.
        /// </summary>
        private ComboBox.ComboItem _cboItemTips;
        private ComboBox.ComboItem _cboItemLabels;
        private ComboBox.ComboItem _cboItemNone;
        /// <summary>
        /// First selected item as a Note, or null when the selection is empty or starts with
        /// another kind of item; the list and its shown choice are derived from it.
        /// </summary>
        private Note _firstSelectedNote;
        private SelectedItemsCollection _selection;

        public DisplayLabelsComboBox()
        {
            // Handlers are attached before the selection is read, so later changes reach them even
            // when the constructor returns early on an empty selection.
            AppCore.Current.MapItemSelectionChanged += new EventHandler(Current_MapItemSelectionChanged);
            AppCore.Current.Map.MapItemChanged += new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
            _selection = AppCore.Current.SelectedItems;
            if (_selection.Count == 0)
            {
                return;
            }
    
            _firstSelectedNote = _selection[0] as Note;

            AddValuesToCombo();
            if (_firstSelectedNote != null)
                SetSelection(_firstSelectedNote.Graphic.LabelVisibility);
        }

        /// <summary>
        /// Maps a LabelVisibility to its combo item; any value not listed falls back to the labels
        /// entry.
        /// </summary>
        private void SetSelection(LabelVisibility labelVisibility)
        {
            switch (labelVisibility)
            {
                case LabelVisibility.Hidden:
                    Items.Selection = _cboItemNone;
                    break;

                case LabelVisibility.Visible:
                    Items.Selection = _cboItemLabels;
                    break;

                case LabelVisibility.VisibleOnMouseOver:
                    Items.Selection = _cboItemTips;
                    break;

                default:
                    Items.Selection = _cboItemLabels;
                    break;
            }
        }

        private void Map_MapItemChanged(object sender, MapItemEventArgs e)
        {
            // The changed item replaces _firstSelectedNote, becoming null when it is not a note;
            // the shown choice is re-synced, but the list is not rebuilt here.
            _firstSelectedNote = e.MapItem as Note;
            if ( _firstSelectedNote != null )
                SetSelection(_firstSelectedNote.Graphic.LabelVisibility);
        }

        private void AddValuesToCombo()
        {
            Items.Clear();
            // A note without valid geometry leaves the list empty and the control disabled.
            if (!Note.HasValidGeometry(_firstSelectedNote))
            {
                Enabled = false;
                return;
            }
            Enabled = true;

            // Labels are offered only for point notes, so for other geometry types the list holds
            // just map tips and none.
            if (_firstSelectedNote.Graphic.Geometry.GeometryType == GeometryType.Point)
            {
                _cboItemLabels = new ComboBox.ComboItem(Properties.Resources.DisplayLabel) { Tag = DisplayLabels.Labels };
                Items.Add(_cboItemLabels);
            }

            _cboItemTips = new ComboBox.ComboItem(Properties.Resources.DisplayMapTips) { Tag = DisplayLabels.Tips };
            Items.Add(_cboItemTips);

            _cboItemNone = new ComboBox.ComboItem(Properties.Resources.DisplayLabelNone) { Tag = DisplayLabels.None };
            Items.Add(_cboItemNone);
        }

        void Current_MapItemSelectionChanged(object sender, EventArgs e)
        {
            bool bMixedLabelVisibility = false;
            _selection = AppCore.Current.SelectedItems;
            // An empty selection only clears the note; Enabled and the list keep their previous
            // state.
            if (_selection.Count == 0)
            {
                _firstSelectedNote = null;
                return;
            }

            _firstSelectedNote = _selection[0] as Note;

            // A first item that is not a note also leaves the control as it was.
            if (_firstSelectedNote == null)
                return;

            foreach (Note note in _selection)
            {
                if (!Note.HasValidGeometry(note))
                {
                    Enabled = false;
                    return;
                }
                // Every note must share the first note's geometry type, since that type decides
                // whether the labels entry exists.
                if (_firstSelectedNote.Graphic.Geometry.GeometryType != note.Graphic.Geometry.GeometryType)
                {
                    Enabled = false;
                    return;
                }
                // Differing visibilities don't disable the control; they only blank the shown
                // choice, e.g. one Visible note and one Hidden note give no selection.
                if (_firstSelectedNote.Graphic.LabelVisibility != note.Graphic.LabelVisibility)
                    bMixedLabelVisibility = true;
            }
            Enabled = true;
            this.AddValuesToCombo();
            if (bMixedLabelVisibility)
                Items.Selection = null;
            else
                SetSelection(_firstSelectedNote.Graphic.LabelVisibility);
        }

        protected override void OnSelectionChange(ComboBox.ComboItem item)
        {
            // A null item carries no choice, so nothing is written to the notes.
            if (item == null)
            {
                return;
            }
            UpdateLabelSetting((DisplayLabels)item.Tag);
        }

        /// <summary>
        /// Writes the choice to each selected note: a note with no geometry is always set Hidden,
        /// and Labels changes only point notes, leaving other notes as they were.
        /// </summary>
        private void UpdateLabelSetting(DisplayLabels value)
        {
            foreach (Note note in AppCore.Current.SelectedItems)
            {
                if (note == null)
                    continue;

                if (note.Graphic.Geometry == null)
                {
                    note.Graphic.LabelVisibility = LabelVisibility.Hidden;
                    continue;
                }

                if (value == DisplayLabels.Labels)
                {
                    if (note.Graphic.Geometry.GeometryType == GeometryType.Point)
                        note.Graphic.LabelVisibility = LabelVisibility.Visible;
                    continue;
                }
                if (value == DisplayLabels.Tips)
                {
                    note.Graphic.LabelVisibility = LabelVisibility.VisibleOnMouseOver;
                    continue;
                }
                if (value == DisplayLabels.None)
                {
                    note.Graphic.LabelVisibility = LabelVisibility.Hidden;
                    continue;
                }
            }
        }
    }
}

/*
 * Button that makes the labels of the selected notes visible. OnUpdate enables it only when every
 * selected item is a Note whose graphic has point geometry, and the check mark mirrors the first
 * selected note's label visibility. OnClick casts every selected item to Note, relying on that
 * enablement rule.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class DisplayLabelButton : Button
    {
        /// <summary>
        /// Refreshed by each SetCheckMark call.
        /// </summary>
        private Note _firstSelectedNote;

        public DisplayLabelButton()
        {
            SetCheckMark();
        }

        private void SetCheckMark()
        {
            // An empty selection or a non-Note first item leaves the check mark unchanged.
            _firstSelectedNote = AppCore.Current.SelectedItems.Count > 0 ? AppCore.Current.SelectedItems[0] as Note : null;
            if (_firstSelectedNote != null)
            {
                if (_firstSelectedNote.Graphic.LabelVisibility == LabelVisibility.Visible)
                {
                    this.Checked = true;
                }
                else
                {
                    this.Checked = false;
                }
            }
        }

        protected override void OnUpdate()
        {
            // Disabled first, so every early return below leaves the button disabled.
            this.Enabled = false;
            Note note = null;
            for (int i = 0; i < AppCore.Current.SelectedItems.Count; i++)
            {
                note = AppCore.Current.SelectedItems[i] as Note;
                // A non-Note item returns without changing the check mark.
                if (note == null)
                {
                    return;
                }

                // A note without a graphic or geometry clears the check mark.
                if (note.Graphic == null || note.Graphic.Geometry == null)
                {
                    this.Checked = false;
                    return;
                }

                if (note.Graphic.Geometry.GeometryType != ESRI.ArcGISExplorer.Geometry.GeometryType.Point)
                {
                    this.Checked = false;
                    return;
                }

                if (note.Graphic.Geometry.GeometryType != ESRI.ArcGISExplorer.Geometry.GeometryType.Point)
                {
                    return;
                }
            }

            // With an empty selection the loop is skipped and the button ends enabled.
            this.SetCheckMark();
            this.Enabled = true;
        }

        protected override void OnClick()
        {
            foreach (Note note in AppCore.Current.SelectedItems)
            {
                note.Graphic.LabelVisibility = LabelVisibility.Visible;
            }
        }
    }
}

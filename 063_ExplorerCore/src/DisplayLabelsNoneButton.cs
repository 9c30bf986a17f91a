/*
 * Keeps a button's check mark and enabled state in step with the selected notes, and makes labels
 * visible on click. OnUpdate checks every selected item before it calls SetCheckMark, which reads
 * the first selected note's label visibility.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    internal class DisplayLabelsNoneButton : Button
    {
        /// <summary>
        /// The first selected note, set by both SetCheckMark and OnUpdate; only its label
        /// visibility drives the check mark.
        /// </summary>
        private Note _firstSelectedNote;

        public DisplayLabelsNoneButton()
        {
            SetCheckMark();
        }

        private void SetCheckMark()
        {
            // An empty selection or a first item that is not a note leaves Checked
            // unchanged.
            _firstSelectedNote = AppCore.Current.SelectedItems.Count > 0 ? AppCore.Current.SelectedItems[0] as Note : null;

            if (_firstSelectedNote != null)
            {
                if (_firstSelectedNote.Graphic.LabelVisibility == LabelVisibility.Visible)
                {
                    Checked = true;
                    return;
                }
                Checked = false;
            }
        }


        protected override void OnUpdate()
        {
            // Enabled starts false, so each early return below leaves the button disabled. An
            // empty selection skips the loop, leaving the button enabled.
            Enabled = false;
            Note note;

            for (int i = 0; i < AppCore.Current.SelectedItems.Count; i++)
            {
                note = AppCore.Current.SelectedItems[i] as Note;
                if (note == null)
                {
                    return;
                }
                else if (note.Graphic == null || note.Graphic.Geometry == null)
                {
                    // A note with no graphic or geometry also clears the check mark.
                    Checked = false;
                    return;
                }
                else
                {
                    if (i == 0)
                    {
                        _firstSelectedNote = note;
                    }
                    else
                    {
                        // A selection mixing geometry types, for example a polygon and a point,
                        // keeps the button disabled.
                        if (_firstSelectedNote.Graphic.Geometry.GeometryType != note.Graphic.Geometry.GeometryType)
                        {
                            return;
                        }
                    }
                }
            }

            SetCheckMark();
            Enabled = true;
        }

        protected override void OnClick()
        {
            // Each item is cast to Note. OnUpdate only enables the button when every selected item
            // is a note.
            foreach (Note note in AppCore.Current.SelectedItems)
            {
                note.Graphic.LabelVisibility = LabelVisibility.Visible;
            }
        }
    }

}

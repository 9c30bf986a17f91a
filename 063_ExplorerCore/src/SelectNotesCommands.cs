/*
 * Ribbon buttons for saving the map, toggling note labels and zooming to the selection. Saving to
 * the default map path asks for confirmation only when that file already exists, while the plain
 * save-as leaves everything to AppCore. The map-tips button stores the first selected note in a
 * field and enables itself only when every selected item is a note of the same geometry type, and
 * its click depends on that check. The go-to button enables itself when the selection has
 * something to zoom to.
 */
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;

using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
	internal class SaveAsDefaultButton : Button
	{

		protected override void OnClick()
		{
			// Get the default map file path
			string defaultMapFilePath = E3Environment.DefaultMap;
			// The overwrite prompt appears only for an existing file; otherwise the save goes
			// ahead without asking.
			if (File.Exists(defaultMapFilePath))
			{
				// Prompt user to overwrite the default map file
				string strCaptionText = ExplorerCore.Properties.Resources.ConfirmSaveAs;
				string strMessageText = string.Format(ExplorerCore.Properties.Resources.ConfirmSaveAsMsg, Path.GetFileName(defaultMapFilePath));
				DialogResult dlgResult = MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, strMessageText, strCaptionText,
															MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

				// Stop saving process if user clicks "No" in prompted dialog box
				if (dlgResult == DialogResult.No) return;
			}

			// Save map to the default map path
			AppCore.Current.SaveMapAs(defaultMapFilePath);
		}
	}

	internal class SaveAsButton : Button
	{

		protected override void OnClick()
		{
			AppCore.Current.SaveMapAs();
		}
	}

    internal class DisplayMapTipsButton : Button
    {
        /// <summary>
        /// Holds the first selected note, refreshed on each update and whenever the check mark is
        /// recomputed.
        /// </summary>
        Note _firstSelectedNote;

        public DisplayMapTipsButton()
            : base()
        {
            SetCheckMark();
        }

        private void SetCheckMark()
        {
            // The check mark follows only the first selected note: it is checked when that note's
            // label is visible and it has geometry. If the first item is not a note, Checked is
            // left unchanged.
            _firstSelectedNote = AppCore.Current.SelectedItems.Count > 0 ? AppCore.Current.SelectedItems[0] as Note : null;

            if (_firstSelectedNote != null)
            {
                if (_firstSelectedNote.Graphic.LabelVisibility == LabelVisibility.Visible
                && _firstSelectedNote.Graphic.Geometry != null)
                {
                    Checked = true;
                }
                else
                {
                    Checked = false;
                }
            }
        }

        protected override void OnUpdate()
        {
            // The button is disabled first, so every early return below leaves it off. It ends
            // enabled only when all selected items are notes with geometry that share the first
            // note's geometry type. With an empty selection the loop is skipped and the button
            // ends enabled.
            Enabled = false;

            Note note = null;

            for (int i = 0; i < AppCore.Current.SelectedItems.Count; i++)
            {
                note = AppCore.Current.SelectedItems[i] as Note;

                if (note == null)
                {
                    return;
                }

                if (note.Graphic == null || note.Graphic.Geometry == null)
                {
                    Checked = false;
                    return;
                }

                if (i == 0)
                {
                    _firstSelectedNote = note;
                }
                else
                {
                    if (_firstSelectedNote.Graphic.Geometry.GeometryType != note.Graphic.Geometry.GeometryType)
                    {
                        return;
                    }
                }
            }

            SetCheckMark();
            Enabled = true;
        }

        protected override void OnClick()
        {
            // The loop casts every selected item to Note, which relies on OnUpdate having enabled
            // the button only for all-note selections.
            foreach (Note m in AppCore.Current.SelectedItems)
            {
                if (m.Graphic.Geometry != null)
                {
                    // Labels are toggled against the check state for notes with geometry and
                    // hidden for notes without.
                    m.Graphic.LabelVisibility = Checked ? LabelVisibility.Hidden : LabelVisibility.Visible;
                }
                else
                {
                    m.Graphic.LabelVisibility = LabelVisibility.Hidden;
                }
            }
        }
    }

    internal class GoToButton : Button
    {
        protected override void OnClick()
        {
            ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.ZoomTo<MapItem>(AppCore.Current.SelectedItems);
        }

        protected override void OnUpdate()
        {
            bool enabled = false;
            SelectedItemsCollection selectedItems = AppCore.Current.SelectedItems;
            // A single KML node with a default view can be zoomed to even without an extent;
            // otherwise one item with an extent, or any folder, is enough.
            if (selectedItems.Count == 1 && selectedItems[0] is KmlNode && (selectedItems[0] as KmlNode).HasDefaultView)
            {
                enabled = true;
            }
            else
            {
                foreach (MapItem m in selectedItems)
                {
                    if (m.GetExtent() != null || m is Folder)
                    {
                        enabled = true;
                        break;
                    }
                }
            }
            this.Enabled = enabled;
        }
    }
}

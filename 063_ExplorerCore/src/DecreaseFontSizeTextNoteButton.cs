/*
 * Steps the font size of selected text notes and text image overlays down by one step. The current
 * size is read from the first selected item, cached whenever the selection changes, and the
 * smaller size is worked out against the FontSizeTextNoteComboBox size list. Every selected text
 * note or overlay then gets that size, overlays are redrawn into a new bitmap, and the document is
 * marked dirty.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class DecreaseFontSizeTextNoteButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        TextNote _textNote;
        ImageOverlay _imageOverlay;

        public DecreaseFontSizeTextNoteButton()
        {
            GetTextNote();
            ESRI.ArcGISExplorer.Application.Application.MapItemSelectionChanged += new System.EventHandler(Application_MapItemSelectionChanged);
        }

        protected override void OnUpdate()
        {
            Enabled = EditHelper.EnableButton();
        }

        void Application_MapItemSelectionChanged(object sender, System.EventArgs e)
        {
            GetTextNote();
        }

        /// <summary>
        /// Only the first selected item is looked at. With nothing selected both cached references
        /// stay as they were, and a text note selection leaves any earlier _imageOverlay in place.
        /// </summary>
        private void GetTextNote()
        {
            if (ESRI.ArcGISExplorer.Application.Application.SelectedItems.Count > 0)
            {
                MapItem mapItem = ESRI.ArcGISExplorer.Application.Application.SelectedItems[0];
                _textNote = mapItem as TextNote;
                if (_textNote == null)
                {
                    _imageOverlay = mapItem as ImageOverlay;
                }
            }
        }

        protected override void OnClick()
        {
            // -1 means no size was found; when the list starts above 0 it reaches the first
            // branch, drops below 1 and the click returns without changes.
            float fontSize = -1;
            if (_textNote != null)
            {
                fontSize = _textNote.Font.Size;
            }
            else if (_imageOverlay != null)
            {
                fontSize = _imageOverlay.Font.Size;
            }
            float[] _fontSizes = FontSizeTextNoteComboBox.FontSizes;
            int i;
            // At or below the first listed size the step is one whole point: 7.5 becomes (int)7.5
            // - 1 = 6. A result under 1 ends the click with nothing changed.
            if (fontSize <= _fontSizes[0])
            {
                fontSize = ((int)fontSize) - 1;
                if (fontSize < 1)
                {
                    return;
                }
            }
            else if (((float)(fontSize + (fontSize % 10) - 10)) > _fontSizes[_fontSizes.Length - 1])
            {
                // Above the list the step is 10 minus the remainder: 96 becomes 96 + 6 - 10 = 92.
                // The branch is taken only when that result is still larger than the last listed
                // size.
                fontSize = fontSize + (fontSize % 10) - 10;
            }
            else
            {
                // Walks down from the last entry to the first one smaller than the current size:
                // with entries 8, 10, 12 and size 11 it stops at 10. This relies on the entries
                // rising.
                for (i = _fontSizes.Length - 1; fontSize <= _fontSizes[i]; --i)
                {
                }
                fontSize = _fontSizes[i];
            }

            // The cached fields are overwritten for each item, so after the loop they hold the
            // last selected item.
            foreach (MapItem item in ESRI.ArcGISExplorer.Application.Application.SelectedItems)
            {
                _textNote = item as TextNote;
                _imageOverlay = item as ImageOverlay;

                if (_textNote != null)
                {
                    _textNote.Font = Util.CreateFont(_textNote.Font.FontFamily, fontSize, _textNote.Font.Style);
                    Util.TextNoteHelper(_textNote);
                }
                else if (_imageOverlay != null)
                {
                    _imageOverlay.Font = Util.CreateFont(_imageOverlay.Font.FontFamily, fontSize, _imageOverlay.Font.Style);
                    System.Drawing.Bitmap bitmap;
                    // The overlay is re-rendered from its name and style settings with the new
                    // font, and the resulting bitmap replaces its image.
                    Util.TextImageHelper(_imageOverlay.Name, _imageOverlay.Font, _imageOverlay.OutlineSize, _imageOverlay.TextBackgroundTransparency, _imageOverlay.OutlineColor, _imageOverlay.FontColor, _imageOverlay.BackgroundColor, _imageOverlay.StringAlignment, out bitmap);
                    _imageOverlay.ChangeImage(bitmap);
                }
            }

            AppCore.Current.Document.SetDirty(true);
        }
    }
}

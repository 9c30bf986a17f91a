/*
 * Steps the font size of the selected text notes and image overlays up to the next size. The
 * constructor and the selection-changed handler both call GetTextNote, which caches the first
 * selected item as a TextNote or ImageOverlay. OnClick takes the new size from that cached item,
 * applies it to every selected TextNote or ImageOverlay, regenerates each one, and marks the
 * document dirty.
 */
using System;
using System.Drawing;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class FontSizeTextNoteButton : Button
    {
        private TextNote _textNote;
        private ImageOverlay _imageOverlay;

        public FontSizeTextNoteButton()
        {
            GetTextNote();

            // Keeps the cached item current so OnClick always starts from the present selection.
            ESRI.ArcGISExplorer.Application.Application.MapItemSelectionChanged += new EventHandler(Application_MapItemSelectionChanged);
        }

        protected override void OnUpdate()
        {
            Enabled = EditHelper.EnableButton();
        }

        void Application_MapItemSelectionChanged(object sender, EventArgs e)
        {
            GetTextNote();
        }

        /// <summary>
        /// With an empty selection both fields keep their previous values; _imageOverlay is only
        /// reassigned when the first item is not a TextNote.
        /// </summary>
        private void GetTextNote()
        {
            // Test each of the MapItems to see if one of them is a 
            // TextNote or Image Overlay object and assign it to our 
            // private field for use
            if (ESRI.ArcGISExplorer.Application.Application.SelectedItems.Count > 0)
            {
                MapItem mapItem = ESRI.ArcGISExplorer.Application.Application.SelectedItems[0];
                _textNote = mapItem as TextNote;
                if (_textNote == null)
                    _imageOverlay = mapItem as ImageOverlay;
            }
        }

        protected override void OnClick()
        {
            // Stays -1 when nothing is cached, so the list lookup below picks the first list
            // entry.
            float newFontSize = -1;
            if (_textNote != null)
                newFontSize = _textNote.Font.Size;
            else if (_imageOverlay != null)
                newFontSize = _imageOverlay.Font.Size;

            float[] fontSizes = FontSizeTextNoteComboBox.FontSizes;

            // Past the end of the list, the size is rounded down to a multiple of 10 and then
            // raised by 10: 75 becomes 75 - 5 + 10 = 80, and 80 becomes 90.
            if (newFontSize >= fontSizes[fontSizes.Length - 1])
            {
                // we need to calculate a larger value from the last entry
                // in the list, since we've used up the list
                newFontSize = newFontSize - (newFontSize % 10) + 10;
            }
            else
            {
                // move on to the next value in the list
                int count = 0;
                while (newFontSize >= fontSizes[count]) count++;
                // The loop stops at the first entry greater than the current size. Because this
                // branch only runs when the size is below the last entry, that entry at the latest
                // ends the loop, so the index stays in range.
                newFontSize = fontSizes[count];
            }

            // Every selected item gets the size computed from the first one. This loop overwrites
            // the cached fields, so they end up holding the last selected item.
            foreach (MapItem mapItem in ESRI.ArcGISExplorer.Application.Application.SelectedItems)
            {
                _textNote = mapItem as TextNote;
                _imageOverlay = mapItem as ImageOverlay;

                // Apply and regenerate the overlay with the new font size
                if (_textNote != null)
                {
                    // Only the size changes; the family and style are kept.
                    _textNote.Font = Util.CreateFont(_textNote.Font.FontFamily, newFontSize, _textNote.Font.Style);

                    Util.TextNoteHelper(_textNote);
                }
                else if (_imageOverlay != null)
                {
                    _imageOverlay.Font = Util.CreateFont(_imageOverlay.Font.FontFamily, newFontSize, _imageOverlay.Font.Style);

                    Bitmap newImage;
                    // Overlay text is drawn as a bitmap, so the new font only shows once the image
                    // is re-rendered with all its other text settings.
                    Util.TextImageHelper(
                        _imageOverlay.Name,
                        _imageOverlay.Font,
                        _imageOverlay.OutlineSize,
                        _imageOverlay.TextBackgroundTransparency,
                        _imageOverlay.OutlineColor,
                        _imageOverlay.FontColor,
                        _imageOverlay.BackgroundColor,
                        _imageOverlay.StringAlignment,
                        out newImage
                    );

                    _imageOverlay.ChangeImage(newImage);
                }
            }
            // Marks the document modified after the font changes.
            AppCore.Current.Document.SetDirty(true);
        }

    }
}

/*
 * A drop-down of fixed font sizes that shows, and changes, the size of the selected text note or
 * text image overlay. The constructor fills the list from FontSizes and shows the size of the
 * first selected item. It then subscribes to application events so that the shown size follows
 * later selection and item changes. OnSelectionChange applies a picked size to every selected note
 * or text overlay. The _textNote and _imageOverlay fields are shared by all handlers, and each
 * handler overwrites them with the item it last looked at.
 */
namespace ExplorerCore
{
    using ESRI.ArcGIS.Desktop.Framework;
    using ComboBox = ESRI.ArcGIS.Desktop.Framework.ComboBox;
    using ESRI.ArcGISExplorer.Application;
    using ESRI.ArcGISExplorer.Mapping;
    using System;
    using System.Drawing;
    using Application = ESRI.ArcGISExplorer.Application.Application;

    internal class FontSizeTextNoteComboBox : ComboBox
    {
        private ImageOverlay _imageOverlay;
        private TextNote _textNote;

        public FontSizeTextNoteComboBox()
        {
            // Each Tag holds a boxed float, so OnSelectionChange can unbox it straight back with a
            // (float) cast; the shown text comes from the float, so 8f shows as "8".
            foreach (float num in FontSizes)
            {
                float num2 = num;
                ComboBox.ComboItem item = new ComboBox.ComboItem(num2.ToString()) {
                    Tag = num2
                };
                base.Items.Add(item);
            }
            // The events below are subscribed whether or not something was selected when the list
            // was built.
            if (Application.SelectedItems.Count > 0)
            {
                MapItem item2 = Application.SelectedItems[0];
                this._textNote = item2 as TextNote;
                this._imageOverlay = item2 as ImageOverlay;
                // A note only counts if its Font is set, and an image overlay only if it is a text
                // overlay; any other first item leaves the shown text empty.
                if ((this._textNote != null) && (this._textNote.Font != null))
                {
                    base.Text = this._textNote.Font.Size.ToString();
                    // Only the note found here gets this update handler; notes selected later are
                    // shown by the selection handler instead.
                    this._textNote.TextNoteUpdated += new EventHandler(this._note_TextNoteUpdated);
                }
                else if ((this._imageOverlay != null) && this._imageOverlay.IsTextOverlay)
                {
                    base.Text = this._imageOverlay.Font.Size.ToString();
                }
            }
            Application.MapItemSelectionChanged += new EventHandler(this.Application_MapItemSelectionChanged);
            Application.MapItemChanged += new EventHandler<MapItemEventArgs>(this.Application_MapItemChanged);
        }

        /// <summary>
        /// This reads whatever _textNote holds now, which the other handlers may have replaced or
        /// set to null since the subscription.
        /// </summary>
        private void _note_TextNoteUpdated(object sender, EventArgs e)
        {
            if (this._textNote != null)
            {
                base.Text = this._textNote.Font.Size.ToString();
            }
        }

        /// <summary>
        /// _imageOverlay is replaced by the changed item whether or not it is selected; a change to
        /// anything else sets it to null and leaves the shown text as it was.
        /// </summary>
        private void Application_MapItemChanged(object sender, MapItemEventArgs e)
        {
            this._imageOverlay = e.MapItem as ImageOverlay;
            if ((this._imageOverlay != null) && this._imageOverlay.IsTextOverlay)
            {
                base.Text = this._imageOverlay.Font.Size.ToString();
            }
        }

        /// <summary>
        /// Only the first selected item sets the shown text; with nothing selected, the fields and
        /// the text keep their earlier values.
        /// </summary>
        private void Application_MapItemSelectionChanged(object sender, EventArgs e)
        {
            if (Application.SelectedItems.Count > 0)
            {
                MapItem item = Application.SelectedItems[0];
                this._textNote = item as TextNote;
                this._imageOverlay = item as ImageOverlay;
                if (this._textNote != null)
                {
                    base.Text = this._textNote.Font.Size.ToString();
                }
                else if ((this._imageOverlay != null) && this._imageOverlay.IsTextOverlay)
                {
                    base.Text = this._imageOverlay.Font.Size.ToString();
                }
            }
        }

        /// <summary>
        /// A null item does nothing. Each selected item keeps its font family and style and takes
        /// the picked size, so picking "14" sets every selected note to size 14.
        /// </summary>
        protected override void OnSelectionChange(ComboBox.ComboItem item)
        {
            if (item != null)
            {
                float num = (float)item.Tag;
                foreach (MapItem item2 in Application.SelectedItems)
                {
                    this._textNote = item2 as TextNote;
                    this._imageOverlay = item2 as ImageOverlay;
                    if (this._textNote != null)
                    {
                        this._textNote.Font = Util.CreateFont(this._textNote.Font.FontFamily, (float) item.Tag, this._textNote.Font.Style);
                        // This runs after the font is assigned, so the helper is passed the note
                        // with its new size.
                        Util.TextNoteHelper(this._textNote);
                    }
                    else if ((this._imageOverlay != null) && this._imageOverlay.IsTextOverlay)
                    {
                        this._imageOverlay.Font = Util.CreateFont(this._imageOverlay.Font.FontFamily, (float) item.Tag, this._imageOverlay.Font.Style);
                        Bitmap fontSizeTextImage;
                        // The overlay is a bitmap, so its text is drawn again with its own
                        // outline, colours, transparency and alignment plus the new font, and
                        // ChangeImage then swaps in the result.
                        Util.TextImageHelper(this._imageOverlay.DisplayText, this._imageOverlay.Font, this._imageOverlay.OutlineSize, this._imageOverlay.TextBackgroundTransparency, this._imageOverlay.OutlineColor, this._imageOverlay.FontColor, this._imageOverlay.BackgroundColor, this._imageOverlay.StringAlignment, out fontSizeTextImage);
                        this._imageOverlay.ChangeImage(fontSizeTextImage);
                        AppCore.Current.Document.SetDirty(true);
                    }
                }
            }
        }

        protected override void OnUpdate()
        {
            base.Enabled = EditHelper.EnableButton();
        }

        /// <summary>
        /// There are 23 ascending sizes from 8 to 96, and every read builds a new array.
        /// </summary>
        public static float[] FontSizes
        {
            get
            {
                float[] numArray1 = new float[0x17];
                numArray1[0] = 8f;
                numArray1[1] = 9f;
                numArray1[2] = 10f;
                numArray1[3] = 11f;
                numArray1[4] = 12f;
                numArray1[5] = 14f;
                numArray1[6] = 16f;
                numArray1[7] = 18f;
                numArray1[8] = 20f;
                numArray1[9] = 24f;
                numArray1[10] = 28f;
                numArray1[11] = 32f;
                numArray1[12] = 36f;
                numArray1[13] = 40f;
                numArray1[14] = 44f;
                numArray1[15] = 48f;
                numArray1[0x10] = 54f;
                numArray1[0x11] = 60f;
                numArray1[0x12] = 66f;
                numArray1[0x13] = 72f;
                numArray1[20] = 80f;
                numArray1[0x15] = 88f;
                numArray1[0x16] = 96f;
                return numArray1;
            }
        }
    }
}

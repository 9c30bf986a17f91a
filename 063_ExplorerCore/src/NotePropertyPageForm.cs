/*
 * Edits either a Note or a TextNote, depending on which constructor made the form; only that one's
 * field is set and the other stays null. Each constructor fills the controls from its object. It
 * also wires the control returned by DialogLayout.End to okButton_Click, which checks _note to
 * decide which object to write back. For a text note, the chosen font is held in _font and shown
 * on the font button until OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The properties window of a note (its name, popup content and whether it shows its popup)
    /// or of a text note (its text and how the text is drawn). OK writes them to the note.
    /// </summary>
    internal class NotePropertyPageForm : Globalization.Form
    {
        /// <summary>
        /// The index order matches the Left, Center, Right items of the alignment box, so a
        /// selected index maps straight to an alignment and back.
        /// </summary>
        private static readonly StringAlignment[] Alignments = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };

        private readonly Note _note;
        private readonly TextNote _textNote;
        private readonly TextBox _nameTextBox = new TextBox() { Width = 360 };
        private readonly TextBox _popupTextBox = new TextBox() { Width = 360, Height = 120, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        private readonly CheckBox _usePopupCheckBox = new CheckBox() { Text = Properties.Resources.PropertiesUsePopup, AutoSize = true };
        private readonly TextBox _textBox = new TextBox() { Width = 360, Height = 60, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        private readonly System.Windows.Forms.Button _fontButton = new System.Windows.Forms.Button() { AutoSize = true };
        private readonly NumericUpDown _outlineSizeUpDown = new NumericUpDown() { Minimum = 0, Maximum = 20 };
        private readonly NumericUpDown _transparencyUpDown = new NumericUpDown() { Minimum = 0, Maximum = 100 };
        private readonly ComboBox _alignmentComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Only the TextNote constructor creates the three color buttons; they stay null on the
        /// Note form.
        /// </summary>
        private readonly ColorPickButton _fontColorButton;
        private readonly ColorPickButton _backgroundColorButton;
        private readonly ColorPickButton _outlineColorButton;
        private Font _font;

        public NotePropertyPageForm(Note note)
        {
            _note = note;
            TableLayoutPanel table = DialogLayout.Begin(this, String.Format(Properties.Resources.PropertiesTitle, note.Name));
            DialogLayout.Add(table, Properties.Resources.PropertiesName, _nameTextBox).Text = note.Name;
            DialogLayout.Add(table, Properties.Resources.PropertiesPopupContent, _popupTextBox).Text = ViewPropertyPageForm.PopupContent(note.XmlPopup);
            DialogLayout.Add(table, "", _usePopupCheckBox).Checked = note.UsePopup;
            DialogLayout.End(this, table).Click += okButton_Click;
        }

        public NotePropertyPageForm(TextNote textNote)
        {
            _textNote = textNote;
            // A note without a font starts from the system default, so ShowFont and the font
            // dialog always have a font to work with.
            _font = textNote.Font ?? SystemFonts.DefaultFont;
            _fontColorButton = new ColorPickButton(textNote.FontColor);
            _backgroundColorButton = new ColorPickButton(textNote.BackgroundColor);
            _outlineColorButton = new ColorPickButton(textNote.OutlineColor);
            TableLayoutPanel table = DialogLayout.Begin(this, String.Format(Properties.Resources.PropertiesTitle, textNote.Name));
            DialogLayout.Add(table, Properties.Resources.TextLabel, _textBox).Text = textNote.DisplayText;
            DialogLayout.Add(table, Properties.Resources.PropertiesFont, _fontButton).Click += fontButton_Click;
            DialogLayout.Add(table, Properties.Resources.PropertiesTextColor, _fontColorButton);
            DialogLayout.Add(table, Properties.Resources.PropertiesBackgroundColor, _backgroundColorButton);
            DialogLayout.Add(table, Properties.Resources.PropertiesOutlineColor, _outlineColorButton);
            // NumericUpDown rejects a value outside its range, so the stored size is clamped
            // first. An outline of 25 shows as 20, and -3 shows as 0. Transparency is clamped to
            // 0..100 the same way.
            DialogLayout.Add(table, Properties.Resources.PropertiesOutlineWidth, _outlineSizeUpDown).Value = Math.Max(0, Math.Min(20, textNote.OutlineSize));
            DialogLayout.Add(table, Properties.Resources.PropertiesTransparency, _transparencyUpDown).Value = Math.Max(0, Math.Min(100, textNote.Transparency));
            DialogLayout.Add(table, Properties.Resources.PropertiesAlignment, _alignmentComboBox).Items.AddRange(new object[] { Properties.Resources.Left, Properties.Resources.Center, Properties.Resources.Right });
            // IndexOf gives -1 for an alignment not in the array, and Math.Max turns that into
            // Left.
            _alignmentComboBox.SelectedIndex = Math.Max(0, Array.IndexOf(Alignments, textNote.StringAlignment));
            ShowFont();
            DialogLayout.End(this, table).Click += okButton_Click;
        }

        private void ShowFont()
        {
            _fontButton.Text = String.Format(Properties.Resources.PropertiesFontFormat, _font.Name, _font.SizeInPoints);
        }

        private void fontButton_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog() { Font = _font })
            {
                // Cancelling the dialog keeps the current font and button text.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                _font = dialog.Font;
                ShowFont();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (_note != null)
            {
                // The name and popup are written by the helper shared with ViewPropertyPageForm.
                // It receives the note's current popup XML and a getter for its popup. The return
                // skips the text-note part below.
                ViewPropertyPageForm.WriteNameAndPopup(_note, _note.XmlPopup, () => _note.Popup, _nameTextBox.Text, _popupTextBox.Text);
                _note.UsePopup = _usePopupCheckBox.Checked;
                return;
            }
            // Text such as "Harbor\r\nOpen daily" splits at the first line break, so the name
            // becomes "Harbor"; empty text gives an empty name.
            _textNote.DisplayText = _textBox.Text;
            // A text note is named by its first line, as when it was made.
            _textNote.Name = _textBox.Text.Split('\r', '\n')[0];
            // The fonts are compared by reference. Unless a font was picked in the dialog, _font
            // is the note's own Font object and is not written back. A note whose font was null
            // gets the default font assigned.
            if (_textNote.Font != _font)
                _textNote.Font = _font;
            _textNote.FontColor = _fontColorButton.Color;
            _textNote.BackgroundColor = _backgroundColorButton.Color;
            _textNote.OutlineColor = _outlineColorButton.Color;
            _textNote.OutlineSize = (int)_outlineSizeUpDown.Value;
            _textNote.Transparency = (int)_transparencyUpDown.Value;
            _textNote.StringAlignment = Alignments[_alignmentComboBox.SelectedIndex];
            // The note's picture is drawn again from them.
            if (_textNote.Graphic != null)
                Util.TextNoteHelper(_textNote);
        }
    }
}

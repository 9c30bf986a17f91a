using System;
using System.Drawing;
using ESRI.ArcGISExplorer.Mapping;
using CAppComboBox = ESRI.ArcGIS.Desktop.Framework.ComboBox;

namespace ExplorerCore
{
    /// <summary>
    /// Lists the installed font families and gives the chosen one to the selected text note.
    /// The one instance is kept in E3Environment.TextNoteFontComboBox, so a font that cannot be
    /// made can fall back to the default family this box offers.
    /// </summary>
    class TextNoteFontComboBox : CAppComboBox
    {
        /// <summary>
        /// The family new text notes use.
        /// </summary>
        private const string DefaultFontName = "Arial";

        public TextNoteFontComboBox()
        {
            foreach (FontFamily family in FontFamily.Families)
                base.Items.Add(new ComboItem(family.Name) { Tag = family });
            E3Environment.TextNoteFontComboBox = this;
        }

        /// <summary>
        /// Selects the default family (the first installed family when it is missing) and answers
        /// its name.
        /// </summary>
        public string SelectDefaultItem()
        {
            ComboItem chosen = null;
            foreach (ComboItem item in base.Items)
            {
                if (((FontFamily)item.Tag).Name == DefaultFontName)
                {
                    chosen = item;
                    break;
                }
            }
            if (chosen == null && base.Items.Count > 0)
                chosen = base.Items[0];
            if (chosen == null)
                return SystemFonts.DefaultFont.FontFamily.Name;
            Text = ((FontFamily)chosen.Tag).Name;
            return ((FontFamily)chosen.Tag).Name;
        }

        protected override void OnSelectionChange(ComboItem item)
        {
            if (item == null)
                return;
            TextNote textNote = AppCore.Current.SelectedItems.GetFirst() as TextNote;
            if (textNote == null || textNote.Font == null)
                return;
            FontFamily family = (FontFamily)item.Tag;
            if (textNote.Font.FontFamily.Name != family.Name)
                textNote.Font = Util.CreateFont(family, textNote.Font.Size, textNote.Font.Style);
        }
    }
}

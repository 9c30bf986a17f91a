/*
 * Keeps a font list in step with the presentation's slide-title font, in both directions. The
 * constructor adds one item per installed font family, subscribes to SlideTitleChanged, and runs
 * the handler once to select the current font. A change made in the box is written to the slide
 * title and raised with this box as sender, which the handler then ignores to avoid an echo.
 */
using System;
using ESRI.ArcGISExplorer.Mapping;

using ESRI.ArcGIS.Desktop.Framework;
using CAppComboBox = ESRI.ArcGIS.Desktop.Framework.ComboBox;

using System.Drawing;

namespace ExplorerCore
{
    class FontComboBox : CAppComboBox
    {
        public FontComboBox()
        {
            foreach (FontFamily family in FontFamily.Families)
            {
                base.Items.Add(new ComboItem(family.Name) { Tag = family });
            }

            AppCore.Current.PresentationManager.SlideTitleChanged += new EventHandler(PresentationManager_SlideTitleChanged);
            PresentationManager_SlideTitleChanged(null, EventArgs.Empty);
        }

        private void PresentationManager_SlideTitleChanged(object sender, EventArgs e)
        {
            if (sender == this) return;
            SlideTitle title = AppCore.Current.PresentationManager.SlideTitle;
            // Falls back to Calibri when the title has no font or nothing matches; if Calibri
            // isn't installed either, the selection stays unchanged.
            if (title.FontName != null && SelectFont(title.FontName)) return;
            SelectFont("Calibri");
        }

        private bool SelectFont(string font)
        {
            foreach (ComboItem item in base.Items)
            {
                // A case-sensitive prefix match that takes the first item in list order, so
                // "Arial" could select "Arial Black" if that came first.
                if (((FontFamily)item.Tag).Name.StartsWith(font))
                {
                    base.Items.Selection = item;
                    return true;
                }
            }
            return false;
        }

        protected override void OnSelectionChange(ComboItem item)
        {
            if (item == null) return;
            PresentationManager pm = AppCore.Current.PresentationManager;
            string name = ((FontFamily)item.Tag).Name;
            // Writes and raises only on a real change, so reselecting the current font raises
            // nothing.
            if (pm.SlideTitle.FontName != name)
            {
                pm.SlideTitle.FontName = name;
                pm.RaiseTitleChanged(this);
            }
        }
    }
}

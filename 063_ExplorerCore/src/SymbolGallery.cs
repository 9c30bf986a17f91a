using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The ribbon gallery of marker symbols for notes. Its "My Symbols" category lists the symbols
    /// the user added (from files or web addresses), read from the symbol cache; choosing a
    /// symbol gives it to the selected notes.
    /// </summary>
    internal class SymbolGallery : Gallery
    {
        private static SymbolGallery _current;

        public SymbolGallery()
        {
            _current = this;
            UpdateMySymbols();
        }

        /// <summary>
        /// The symbol gallery the host made; null before it made one.
        /// </summary>
        public static SymbolGallery Current
        {
            get { return _current; }
        }

        /// <summary>
        /// Lists the "My Symbols" category again from the symbol cache.
        /// </summary>
        public void UpdateMySymbols()
        {
            List<GalleryItem> old = new List<GalleryItem>();
            foreach (GalleryItem item in Items)
            {
                if (item.GroupLabel == Properties.Resources.MySymbols)
                    old.Add(item);
            }
            foreach (GalleryItem item in old)
            {
                Items.Remove(item);
                item.Dispose();
            }

            foreach (SymbolCacheEntry entry in SymbolCache.GetCacheEntries())
            {
                if (!entry.InMySymbols)
                    continue;
                Symbol symbol = Symbol.CreateFromCacheEntry(entry);
                GalleryItem item = new GalleryItem(entry.Name, entry.Name, entry.Bitmap);
                item.Tag = symbol;
                Items.Add(item, Properties.Resources.MySymbols);
            }
        }

        /// <summary>
        /// Gives the chosen symbol to the selected notes.
        /// </summary>
        protected override void OnClick(GalleryItem item)
        {
            Symbol symbol = item.Tag as Symbol;
            if (symbol == null)
                return;
            using (AppCore.Current.StartEditOperation())
            {
                foreach (MapItem mapItem in AppCore.Current.SelectedItems)
                {
                    Note note = mapItem as Note;
                    if (note != null && note.Graphic != null)
                        note.Graphic.Symbol = symbol;
                }
            }
        }
    }
}

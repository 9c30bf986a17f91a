// Written from its callers.
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The symbols of a category, once loaded.
    /// </summary>
    public class SymbolsLoadedEventArgs : EventArgs
    {
        public SymbolResourceDictionaryEntry Category { get; set; }

        public IEnumerable<SymbolDescription> Symbols { get; set; }

        public object UserState { get; set; }
    }
}

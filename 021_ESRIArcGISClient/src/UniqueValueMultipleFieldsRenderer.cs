using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Symbolizes each graphic by the combination of several attributes: the symbol of the first
    /// entry whose values all match, else the default symbol.
    /// </summary>
    public sealed class UniqueValueMultipleFieldsRenderer : DependencyObject, IRenderer, INotifyPropertyChanged
    {
        public UniqueValueMultipleFieldsRenderer()
        {
            Fields = new string[0];
            FieldDelimiter = ",";
            Infos = new ObservableCollection<UniqueValueMultipleFieldsInfo>();
        }

        /// <summary>Gets or sets the attributes whose values select the symbol.</summary>
        public string[] Fields { get; set; }

        /// <summary>Gets or sets the delimiter of the combined value.</summary>
        public string FieldDelimiter { get; set; }

        /// <summary>Gets or sets the symbol of combinations no entry matches.</summary>
        public Symbol DefaultSymbol { get; set; }

        /// <summary>Gets or sets the legend label of the default symbol.</summary>
        public string DefaultLabel { get; set; }

        /// <summary>Gets the entries.</summary>
        public ObservableCollection<UniqueValueMultipleFieldsInfo> Infos { get; private set; }

        public Symbol GetSymbol(Graphic graphic)
        {
            if (graphic != null && Fields != null && Fields.Length > 0 && Fields.All(f => f != null && graphic.Attributes.ContainsKey(f)))
            {
                string key = string.Join(FieldDelimiter, Fields.Select(f => string.Format(CultureInfo.InvariantCulture, "{0}", graphic.Attributes[f])));
                var info = Infos.FirstOrDefault(i => i != null && i.Key(FieldDelimiter) == key);
                if (info != null) return info.Symbol;
            }
            return DefaultSymbol;
        }

        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
    }
}

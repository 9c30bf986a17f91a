using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// What a graphic's element binds to in its symbol template: the symbol in use, the attributes
    /// and the selection state.
    /// </summary>
    internal sealed class GraphicDataContext : INotifyPropertyChanged
    {
        private readonly Graphic graphic;
        private Symbol symbol;

        internal GraphicDataContext(Graphic graphic)
        {
            this.graphic = graphic;
        }

        /// <summary>
        /// Gets or sets the symbol drawn for the graphic (the graphic's own, or the renderer's).
        /// </summary>
        public Symbol Symbol
        {
            get { return symbol; }
            set
            {
                if (symbol != value)
                {
                    symbol = value;
                    OnPropertyChanged("Symbol");
                }
            }
        }

        /// <summary>
        /// Gets the attributes of the graphic.
        /// </summary>
        public IDictionary<string, object> Attributes { get { return graphic.Attributes; } }

        /// <summary>
        /// Gets whether the graphic is selected.
        /// </summary>
        public bool Selected { get { return graphic.Selected; } }

        /// <summary>
        /// Gets the graphic.
        /// </summary>
        public Graphic Graphic { get { return graphic; } }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string name)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(name));
        }
    }
}

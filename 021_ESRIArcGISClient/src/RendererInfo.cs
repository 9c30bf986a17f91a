/*
 * Base for renderer entries that pair a label, a description and a Symbol, raising PropertyChanged
 * when one of them is set to a different value. A Symbol change carries the previous symbol in a
 * PropertyChangedEventArgsEx. That lets RendererInfoCollection detach its handler from the old
 * symbol and attach one to the new symbol. Label and Description changes use plain event args. The
 * notify helpers are internal so derived entries such as ClassBreakInfo can raise events for their
 * own properties.
 */
using System.ComponentModel;
using System.Windows.Markup;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// ClassBreakInfo, UniqueValueInfo and SimpleRendererInfo define values and their associated Symbol objects.
    /// </summary>
    [ContentProperty("Symbol")]
    public class RendererInfo : INotifyPropertyChanged
    {
        private string _label;
        private string _description;
        private Symbol _symbol;

        /// <summary>
        /// Because the constructor is internal, only types in this assembly can construct or derive
        /// from RendererInfo.
        /// </summary>
        internal RendererInfo()
        {
        }

        /// <summary>Gets or sets label for symbol.</summary>
        /// <value>Label.</value>
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value)
                {
                    _label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>Gets or sets description for symbol.</summary>
        /// <value>Description.</value>
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        ///  Gets or sets Symbol that is assigned for given value range.
        /// </summary>
        public Symbol Symbol
        {
            get { return _symbol; }
            set
            {
                if (_symbol != value)
                {
                    // The previous symbol is captured before overwriting so listeners can
                    // unsubscribe from it. Without it, handlers on the replaced symbol would stay
                    // attached.
                    Symbol oldValue = _symbol;
                    _symbol = value;
                    OnPropertyChangedEx("Symbol", oldValue);
                }
            }
        }

        /// <summary>
        /// PropertyChanged event (see <see cref="INotifyPropertyChanged.PropertyChanged"/>)
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        internal void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local means an unsubscribe on another thread between the
            // null check and the call cannot cause a null invocation.
            var h = PropertyChanged;
            if (h != null)
                h(this, new PropertyChangedEventArgs(propertyName));
        }
        internal void OnPropertyChangedEx(string propertyName, object oldValue)
        {
            var h = PropertyChanged;
            if (h != null)
                h(this, new PropertyChangedEventArgsEx(propertyName, oldValue));
        }

        /// <summary>
        /// Receivers check for this type and read OldValue to find the symbol being replaced. It is
        /// null when no symbol was set before.
        /// </summary>
        internal class PropertyChangedEventArgsEx : PropertyChangedEventArgs
        {
            public PropertyChangedEventArgsEx(string propertyName, object oldValue)
                : base(propertyName)
            {
                OldValue = oldValue;
            }
            public object OldValue
            {
                get;
                private set;
            }
        }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents a unique value for use with a <see cref="UniqueValueRenderer"/>.
    /// </summary>
    public sealed class UniqueValueInfo : INotifyPropertyChanged
    {
        ObservableCollection<object> m_values;
        Symbol m_symbol;

        internal event Action Changed;

        /// <summary>
        /// Changed is raised before PropertyChanged. A null name, as from a symbol change, raises
        /// Changed alone.
        /// </summary>
        internal void RaiseChanged(string propertyName = null)
        {
            var handler = Changed;
            if (handler != null)
                handler();

            if (propertyName != null)
                OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        internal void ChildInfoChanged()
        {
            InfoChanged(null);
        }

        void InfoChanged([CallerMemberName]string propertyName = null)
        {
            RaiseChanged(propertyName);
        }

        string m_label = string.Empty;
        string m_description = string.Empty;

        internal UniqueValueInfo(CoreUniqueValueInfo coreInfo)
        {
            // get the properties
            ICoreSymbol coreSymbol;
            // valsarray holds valscount variants stored back to back.
            byte[] valsarray;
            uint valscount;

            coreInfo.GetInfo(out coreSymbol, out valsarray, out valscount, out m_label, out m_description);

            // convert the properties to infrastructure
            var values = new ObservableCollection<object>();
            // With a count of zero the byte array is never read.
            if (valscount > 0)
            {
                var vals = valsarray.GetReader();
                var populate = valscount;
                // The post-decrement runs the loop exactly valscount times; a count of 3 reads
                // three variants.
                while (populate-- != 0)
                    values.Add(vals.ReadVariant());
            }
            // The Update methods are used instead of the setters, so building from the core raises
            // no change event.
            UpdateValues(values);

            Symbol symbol = Symbol.CreateFromCoreSymbol(coreSymbol);
            UpdateSymbol(symbol);
        }

        internal CoreUniqueValueInfo GetCoreUniqueValueInfo()
        {
            // A missing symbol goes to the core as null.
            var cSym = m_symbol != null ? m_symbol.GetCoreSymbol() : null;

            uint g;
            long c;
            // g fills the slot where GetInfo returns the value count. m_values is never null here
            // because every path that assigns it passes a collection.
            byte[] varr = NativeBufferUtils.ValuesToBytes(m_values.ToArray(), out c, out g);

            return new CoreUniqueValueInfo(cSym, varr, g, m_label, m_description);
        }

        internal void UpdateSymbol(Symbol value)
        {
            // Unsubscribe the old symbol first, so that changes to a symbol this info no longer
            // uses do not reach it.
            if (m_symbol != null)
                m_symbol.UnsubscribeOnChange(ChildInfoChanged);
            m_symbol = value;
            if (m_symbol != null)
                m_symbol.SubscribeOnChange(ChildInfoChanged);
        }

        internal void UpdateValues(ObservableCollection<object> values)
        {
            if (m_values != null)
                m_values.CollectionChanged -= ValuesCollectionChangedEventHandler;
            m_values = values;
            if (m_values != null)
                m_values.CollectionChanged += ValuesCollectionChangedEventHandler;
        }

        private void ValuesCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            InfoChanged();
        }

        /// <summary>
        /// Initializes a new instance of the UniqueValueInfo class.
        /// </summary>
        public UniqueValueInfo()
        {
            // Populate with an empty observable collection
            UpdateValues(new ObservableCollection<object>());
        }

        /// <summary>
        /// Initializes a new instance of the UniqueValueInfo class with the specified value and symbol.
        /// </summary>
        /// <param name="value">Unique value.</param>
        /// <param name="symbol">Symbol to use for display.</param>
        public UniqueValueInfo(object value, Symbol symbol)
        {
            var values = new ObservableCollection<object>();
            // A null value is kept as an element, not rejected.
            values.Add(value);

            UpdateValues(values);
            UpdateSymbol(symbol);
        }

        /// <summary>
        /// Gets or sets the Symbol used to render features for a particular unique value.
        /// </summary>
        public Symbol Symbol
        {
            get { return m_symbol; }
            set
            {
                // A change is raised even if the same symbol is assigned again; null is accepted.
                UpdateSymbol(value);
                InfoChanged();
            }
        }

        /// <summary>
        /// Gets the collection of values accepted as a match for a given feature.
        /// </summary>
        public ObservableCollection<object> Values
        {
            get { return m_values; }
            set
            {
                // Null is rejected because GetCoreUniqueValueInfo enumerates the collection.
                if (value == null)
                    throw new ArgumentNullException();
                UpdateValues(value);
                InfoChanged();
            }
        }

        /// <summary>
        /// Gets or sets the label for the symbol.
        /// </summary>
        public string Label
        {
            get { return m_label; }
            set
            {
                // Null is stored as an empty string, matching the default.
                m_label = value == null ? string.Empty : value;
                InfoChanged();
            }
        }

        /// <summary>
        /// Gets or sets the description of this unique value.
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set
            {
                m_description = value == null ? string.Empty : value;
                InfoChanged();
            }
        }
    }
}

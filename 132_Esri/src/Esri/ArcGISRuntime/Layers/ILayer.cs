using System;
using Esri.ArcGISRuntime.Geometry;
using System.Windows;
using RuntimeCoreNet;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.ArcGISServices;
using System.ComponentModel;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Tasks;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Symbology;
using System.Windows.Markup;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Information produced by a layer's initialization.
    /// </summary>
    public abstract class LayerInitializationInfo
    {
        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive.
        /// </summary>
        internal LayerInitializationInfo()
        {
        }

        /// <summary>
        /// Gets the preferred spatial reference (or coordinate space) in which to project the layer.
        /// </summary>
        /// <value>The preferred spatial reference.</value>
        /// <remarks>
        /// <para>This value indicates the optimal spatial reference in which to project the layer.
        /// To check whether the layer is actually projected to this coordinate space,
        /// check the <see cref="Layer.SpatialReference"/> in the 
        /// <see cref="Layer.Initialized"/> event handler.</para>
        /// <para><see cref="Layer.OnInitializeAsync"/> implementations should set their initialization
        /// result's <see cref="PreferredSpatialReference"/> property to identify their native spatial reference.
        /// If the native spatial reference can be determined by consulting the underlying source, the 
        /// <see cref="PreferredSpatialReference"/> should not be set and instead the 
        /// <see cref="Layer.SpatialReference"/> property should be set during initialization.</para>
        /// <para><see cref="Layer.CreateCoreLayer"/> implementations can read this value to determine
        /// whether a layer is capable of being projected to the coordinate system that the map is 
        /// currently using, allowing the optimal drawing path to be taken.</para>
        /// </remarks>
        public SpatialReference PreferredSpatialReference { get; protected set; }
    }

    /// <summary>
    /// Content placed inside the element in XAML is assigned to Symbol.
    /// </summary>
    [ContentProperty("Symbol")]
    public class AttributeLabelClass : INotifyPropertyChanged
    {
        private string m_textExpression;
        private TextSymbol m_symbol;

        public string TextExpression
        {
            get
            {
                return m_textExpression;
            }
            set
            {
                // An equal value raises no notification. The plain setters further down raise on
                // every assignment, even when the value is unchanged.
                if (m_textExpression == value)
                    return;
                m_textExpression = value;
                OnPropertyChanged();
            }
        }

        public TextSymbol Symbol
        {
            get
            {
                return m_symbol;
            }
            set
            {
                if (value == m_symbol)
                    return;
                // Detach from the outgoing symbol so that its later edits no longer raise Symbol
                // on this object.
                if (m_symbol != null)
                {
                    m_symbol.PropertyChanged -= HandleSymbolPropertyChanged;
                }
                m_symbol = value;
                if (m_symbol != null)
                {
                    m_symbol.PropertyChanged += HandleSymbolPropertyChanged;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Any change inside the symbol is reported as a change of Symbol itself. Listeners
        /// therefore react without watching the symbol separately.
        /// </summary>
        private void HandleSymbolPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Symbol");
        }

        public AttributeLabelClass()
        {
            // Defaults are visible and medium priority. The other enums start at their zero value,
            // numbers at 0 and strings at null.
            IsVisible = true;
            LabelPriority = LabelPriority.Medium;
        }

        #region properties

        private DuplicateLabels _duplicateLabels;
        public DuplicateLabels DuplicateLabels { get { return _duplicateLabels; } set { _duplicateLabels = value; OnPropertyChanged(); } }

        private bool _isVisible;
        public bool IsVisible { get { return _isVisible; } set { _isVisible = value; OnPropertyChanged(); } }

        private bool _isWordWrapEnabled;
        public bool IsWordWrapEnabled { get { return _isWordWrapEnabled; } set { _isWordWrapEnabled = value; OnPropertyChanged(); } }

        private double _maxScale;
        public double MaxScale { get { return _maxScale; } set { _maxScale = value; OnPropertyChanged(); } }

        private double _minScale;
        public double MinScale { get { return _minScale; } set { _minScale = value; OnPropertyChanged(); } }

        private LabelPlacement _labelPlacement;
        public LabelPlacement LabelPlacement { get { return _labelPlacement; } set { _labelPlacement = value; OnPropertyChanged(); } }

        private LabelPosition _labelPosition;
        public LabelPosition LabelPosition { get { return _labelPosition; } set { _labelPosition = value; OnPropertyChanged(); } }

        private LabelPriority _labelPriority;
        public LabelPriority LabelPriority { get { return _labelPriority; } set { _labelPriority = value; OnPropertyChanged(); } }

        private string _whereClause;
        public string WhereClause { get { return _whereClause; } set { _whereClause = value; OnPropertyChanged(); } }

        private int _wordWrapLength;
        public int WordWrapLength { get { return _wordWrapLength; } set { _wordWrapLength = value; OnPropertyChanged(); } }
        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// RaisePropertyChanged event
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The handler is copied first so that an unsubscribe between the null check and the
            // call cannot leave a null delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


        #region internal utils

        /// <summary>
        /// Field order and widths must match Read exactly. The stream carries no tags, so changing
        /// one side alone shifts every later field. Symbol must be non-null here.
        /// </summary>
        internal void WriteInfo(BinaryWriter w)
        {
            // The symbol is written as a native handle sized to the process: 4 bytes in a 32-bit
            // process, 8 in a 64-bit one. Read picks the width by the same test.
            if (IntPtr.Size == 4)
                w.Write(this.Symbol.GetCoreSymbol().GetPtr32());
            else
                w.Write(this.Symbol.GetCoreSymbol().GetPtr64());
            w.Write(this.IsVisible);
            w.Write((int)this.LabelPosition);
            w.Write(this.IsWordWrapEnabled);
            w.Write(this.MinScale);
            w.Write(this.MaxScale);
            w.WriteUTF8String(this.TextExpression);
            w.WriteUTF8String(this.WhereClause);
            w.Write(this.WordWrapLength);
            w.Write((int)this.DuplicateLabels);
            w.Write((int)this.LabelPlacement);
            w.Write((int)this.LabelPriority);
        }

        /// <summary>
        /// Reads the fields in the order WriteInfo writes them. A symbol that is not a TextSymbol
        /// ends up as a null Symbol.
        /// </summary>
        internal static AttributeLabelClass Read(BinaryReader r)
        {
            Symbology.Symbol symb;
            if (IntPtr.Size == 4)
                symb = Symbology.Symbol.CreateFromCoreSymbol(CoreSymbol.InteropHandleToCoreSymbol(r.ReadInt32()));
            else
                symb = Symbology.Symbol.CreateFromCoreSymbol(CoreSymbol.InteropHandleToCoreSymbol(r.ReadInt64()));

            bool isVisible = r.ReadBoolean();
            LabelPosition labelPosition = (LabelPosition)r.ReadInt32();
            bool isWordWrapEnabled = r.ReadBoolean();
            double minScale = r.ReadDouble();
            double maxScale = r.ReadDouble();

            string textExpression = r.ReadUTF8String();
            string whereClause = r.ReadUTF8String();
            int wordWrapLength = r.ReadInt32();

            // Enum values are cast without a range check, so an unknown integer is kept as it is.
            var duplicateLabels = (DuplicateLabels)r.ReadInt32();
            var labelPlacement = (LabelPlacement)r.ReadInt32();
            var labelPriority = (LabelPriority)r.ReadInt32();

            return new AttributeLabelClass()
            {
                IsVisible = isVisible,
                IsWordWrapEnabled = isWordWrapEnabled,
                MinScale = minScale,
                MaxScale = maxScale,
                TextExpression = textExpression,
                WhereClause = whereClause,
                WordWrapLength = wordWrapLength,
                DuplicateLabels = duplicateLabels,
                LabelPlacement = labelPlacement,
                LabelPosition = labelPosition,
                LabelPriority = labelPriority,
                Symbol = symb as TextSymbol
            };
        }
        #endregion
    }
}

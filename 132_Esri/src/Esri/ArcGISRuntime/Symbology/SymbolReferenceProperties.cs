using RuntimeCoreNet.GeneratedWrappers;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Describes properties of this symbol by which the symbol can be referenced by a consuming application.
    /// </summary>
    public sealed class SymbolReferenceProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the underlying core SymbolReferenceProperties instance.
        /// </summary>
        internal CoreSymbolReferenceProperties CoreSymbolReferenceProperties { get; }

        /// <summary>
        /// Private core constructor.
        /// </summary>
        private SymbolReferenceProperties(CoreSymbolReferenceProperties coreSymbolReferenceProperties)
        {
            // Wraps the given core object. MinScale and MaxScale read and write through to it.
            CoreSymbolReferenceProperties = coreSymbolReferenceProperties;
        }

        /// <summary>
        /// A null core object yields null. Otherwise each call makes a new wrapper.
        /// </summary>
        [return: NotNullIfNotNull("coreSymbolReferenceProperties")]
        internal static SymbolReferenceProperties? CreateFromCore(CoreSymbolReferenceProperties? coreSymbolReferenceProperties)
        {
            if (coreSymbolReferenceProperties != null)
            {
                return new SymbolReferenceProperties(coreSymbolReferenceProperties);
            }

            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolReferenceProperties"/> class.
        /// </summary>
        public SymbolReferenceProperties() : this(new CoreSymbolReferenceProperties())
        {
        }

        /// <summary>
        /// Constructs new symbol reference properties.
        /// </summary>
        public SymbolReferenceProperties(double minScale, double maxScale) : this(new CoreSymbolReferenceProperties(minScale, maxScale))
        {
        }

        /// <summary>
        /// Gets or sets the minimum map scale of the symbol style reference.
        /// </summary>
        public double MinScale
        {
            get
            {
                return CoreSymbolReferenceProperties.MinScale;
            }
            set
            {
                // No check against MaxScale is made here, so the two can be set in either order.
                // The event is raised after the core value is written.
                CoreSymbolReferenceProperties.MinScale = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the maximum map scale of the symbol style reference.
        /// </summary>
        public double MaxScale
        {
            get
            {
                return CoreSymbolReferenceProperties.MaxScale;
            }
            set
            {
                // Written as given without comparing to MinScale. The event follows the core write
                // and fires even when the value is unchanged.
                CoreSymbolReferenceProperties.MaxScale = value;
                OnPropertyChanged();
            }
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        internal void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

#nullable enable
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A KML color style.
    /// </summary>
    /// <remarks>
    /// This provides the base functionality for all KML color styles.
    /// </remarks>
    /// <since>200.4.0</since>
    public abstract class KmlColorStyle : INotifyPropertyChanged
    {
        private readonly CoreKMLColorStyle _coreReference;

        #region Constructors

        /// <summary>
        /// private protected means only derived classes in this assembly can create a color style,
        /// each wrapping its core style.
        /// </summary>
        private protected KmlColorStyle(CoreKMLColorStyle coreColorStyle)
        {
            _coreReference = coreColorStyle;
        }

        #endregion Constructors

        /// <summary> The color that is applied to the geometry defined by the style. </summary>
        public Color Color
        {
            get
            {
                return _coreReference.Color.FromCoreToColor();
            }
            set
            {
                _coreReference.Color = value.FromColorToCore();
                // Raised on every set, even when the value is unchanged.
                OnPropertyChanged();
            }
        }

        /// <summary>
        ///  Gets or sets the KML color mode.
        /// </summary>
        public KmlColorMode ColorMode
        {
            get
            {
                // The cast maps by numeric value, so KmlColorMode and CoreKMLColorMode must keep
                // matching member values.
                return (KmlColorMode)_coreReference.ColorMode;
            }
            set
            {
                _coreReference.ColorMode = (CoreKMLColorMode)value;
                OnPropertyChanged();
            }
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        private protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

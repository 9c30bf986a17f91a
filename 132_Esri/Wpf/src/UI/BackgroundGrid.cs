// Written from its callers: MapView hands CoreBackgroundGrid to the core and re-hands it when PropertyChanged is raised.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The grid a map view draws behind its layers.
    /// </summary>
    public sealed class BackgroundGrid : INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BackgroundGrid"/> class.
        /// </summary>
        public BackgroundGrid(System.Drawing.Color color, System.Drawing.Color gridLineColor, float gridLineWidth, float gridSize)
        {
            CoreBackgroundGrid = new CoreBackgroundGrid(color.FromColorToCore(), gridLineColor.FromColorToCore(), gridLineWidth, gridSize);
        }

        internal CoreBackgroundGrid CoreBackgroundGrid { get; }

        /// <summary>
        /// Raised when a property of the grid changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        public System.Drawing.Color Color
        {
            get => CoreBackgroundGrid.Color.FromCoreToColor();
            set { CoreBackgroundGrid.Color = value.FromColorToCore(); OnPropertyChanged(); }
        }

        /// <summary>
        /// Gets or sets the color of the grid lines.
        /// </summary>
        public System.Drawing.Color GridLineColor
        {
            get => CoreBackgroundGrid.GridLineColor.FromCoreToColor();
            set { CoreBackgroundGrid.GridLineColor = value.FromColorToCore(); OnPropertyChanged(); }
        }

        /// <summary>
        /// Gets or sets the width of the grid lines.
        /// </summary>
        public float GridLineWidth
        {
            get => CoreBackgroundGrid.GridLineWidth;
            set { CoreBackgroundGrid.GridLineWidth = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Gets or sets the size of a grid cell.
        /// </summary>
        public float GridSize
        {
            get => CoreBackgroundGrid.GridSize;
            set { CoreBackgroundGrid.GridSize = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Gets or sets whether the grid is drawn.
        /// </summary>
        public bool IsVisible
        {
            get => CoreBackgroundGrid.IsVisible;
            set { CoreBackgroundGrid.IsVisible = value; OnPropertyChanged(); }
        }

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

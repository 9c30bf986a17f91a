// Written from its callers: the members SketchEditor forwards to the editor it wraps (SketchEditorLegacy).
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The editor behind <see cref="SketchEditor"/>.
    /// </summary>
    internal interface ISketchEditor : INotifyPropertyChanged
    {
        /// <summary>
        /// GeometryChanged and SelectedVertexChanged are both nullable events, so whoever raises
        /// them must check for no subscribers first.
        /// </summary>
        event EventHandler<GeometryChangedEventArgs>? GeometryChanged;

#pragma warning disable CS0618 // VertexChangedEventArgs is kept for the sketch editor's own event.
        event EventHandler<VertexChangedEventArgs>? SelectedVertexChanged;
#pragma warning restore CS0618

        /// <summary>
        /// The view is settable, while CreationMode and EditConfiguration below are read-only, so
        /// through this interface those two change only by calling a StartAsync overload.
        /// </summary>
        IMapView MapView { get; set; }

        bool DisableNavigationOnPointerMove { get; }

        bool IsEnabled { get; set; }

        bool IsVisible { get; set; }

        double Opacity { get; set; }

        SketchStyle Style { get; set; }

        SketchCreationMode CreationMode { get; }

        /// <summary>
        /// Null is allowed here, and two StartAsync overloads take no configuration.
        /// </summary>
        SketchEditConfiguration? EditConfiguration { get; }

        Geometry.Geometry? Geometry { get; }

        SketchVertex? SelectedVertex { get; }

        ICommand AddCommand { get; }

        ICommand CancelCommand { get; }

        ICommand CompleteCommand { get; }

        ICommand DeleteCommand { get; }

        ICommand RedoCommand { get; }

        ICommand UndoCommand { get; }

        /// <summary>
        /// A default value on an interface method applies only to calls made through the interface
        /// type, so callers of this overload get drawAndEdit true when they omit it.
        /// </summary>
        Task<Geometry.Geometry> StartAsync(SketchCreationMode creationMode, bool drawAndEdit = true);

        Task<Geometry.Geometry> StartAsync(SketchCreationMode creationMode, SketchEditConfiguration editConfiguration);

        Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry);

        Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry, SketchCreationMode creationMode);

        Task<Geometry.Geometry> StartAsync(Geometry.Geometry geometry, SketchCreationMode creationMode, SketchEditConfiguration editConfiguration);

        bool InsertVertexAfterSelectedVertex(MapPoint location);

        bool MoveSelectedVertex(MapPoint location);

        bool RemoveSelectedVertex();

        /// <summary>
        /// The parameter is nullable, so null is a valid argument at the type level, unlike for the
        /// StartAsync overloads.
        /// </summary>
        bool ReplaceGeometry(Geometry.Geometry? geometry);

        bool SelectVertex(int partIndex, int pointIndex);

        bool SelectMidVertex(int partIndex, int insertionIndex);

        bool ClearVertexSelection();

        void ClearGeometry();

        void Stop();
    }
}

using System.Drawing;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.GeoAnalysis;

/// <summary>
/// A viewshed analysis.
/// </summary>
/// <remarks>
/// <para>
/// Results from a <see cref="Viewshed"/> analysis will be displayed in each <see cref="SceneView"/> in which the analysis is added to the <see cref="SceneView.Analyses"/> collection.
/// </para>
/// </remarks>
/// <since>200.5</since>
public abstract class Viewshed : Analysis
{
    /// <summary>
    /// Core handle kept by this layer so the shared angle, distance and outline members can forward
    /// to it.
    /// </summary>
    private readonly CoreViewshed _coreReference;

    internal Viewshed(CoreViewshed viewshed) : base(viewshed)
    {
        _coreReference = viewshed;
    }

    /// <summary>
    /// Gets or sets the horizontal angle.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This property is used to adjust the range of the scene that is visible to the <see cref="Esri.ArcGISRuntime.Mapping.Camera"/>.
    /// The horizontal angle is measured in the xy-plane, that is, left to right when viewing from above the scene.
    /// The angle should be measured in degrees.
    /// </para>
    /// </remarks>
    public double HorizontalAngle
    {
        get
        {
            // No cache here: every read goes to the core, so values the core changes elsewhere
            // (such as a camera update) show up directly.
            return _coreReference.HorizontalAngle;
        }
        set
        {
            // Forwarded unchecked; any range handling is left to the core, and the change is
            // announced even if the value is the same.
            _coreReference.HorizontalAngle = value;
            OnPropertyChanged(nameof(HorizontalAngle));
        }
    }

    /// <summary>
    /// Gets or sets the vertical angle.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This property is used to adjust the range of the scene that is visible to the <see cref="Esri.ArcGISRuntime.Mapping.Camera"/>.
    /// The vertical angle is measured in the z plane, that is, bottom to top when viewing from the side of the scene.
    /// The angle should be measured in degrees.
    /// </para>
    /// </remarks>
    public double VerticalAngle
    {
        get
        {
            return _coreReference.VerticalAngle;
        }
        set
        {
            _coreReference.VerticalAngle = value;
            OnPropertyChanged(nameof(VerticalAngle));
        }
    }

    /// <summary>
    /// Gets or sets the near distance of the Analysis.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Parts of the scene before this distance are not visible to the Analysis. Analysis distances are in scene units.
    /// </para>
    /// </remarks>
    public double MinDistance
    {
        get
        {
            return _coreReference.MinDistance;
        }
        set
        {
            // Near and far distances are set independently; nothing here keeps the near distance
            // below the far distance.
            _coreReference.MinDistance = value;
            OnPropertyChanged(nameof(MinDistance));
        }
    }

    /// <summary>
    /// Gets or sets the far distance of the Analysis.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Parts of the scene after this distance are not visible to the Analysis. Analysis distances are in scene units.
    /// </para>
    /// </remarks>
    /// <since>200.5</since>
    public double MaxDistance
    {
        get
        {
            return _coreReference.MaxDistance;
        }
        set
        {
            _coreReference.MaxDistance = value;
            OnPropertyChanged(nameof(MaxDistance));
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the frustum is visible within the scene.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The frustum is the virtual rectangular prism that bounds the visible scene. This property toggles the visibility of an outline of this prism.
    /// </para>
    /// </remarks>
    /// <since>200.5</since>
    public bool IsFrustumOutlineVisible
    {
        get
        {
            // Reads straight from the core with no local copy, like the other instance properties.
            return _coreReference.FrustumOutlineVisible;
        }
        set
        {
            _coreReference.FrustumOutlineVisible = value;
            OnPropertyChanged(nameof(IsFrustumOutlineVisible));
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="Color"/> of the scene that is visible to the Analysis.
    /// </summary>
    public static Color VisibleColor
    {
        get
        {
            // Static: the colour is held once in the core and shared by every viewshed, so
            // changing it affects all of them.
            return CoreViewshed.GetVisibleColor().FromCoreToColor();
        }
        set
        {
            // No change notification is raised, since a static property has no instance whose
            // change event could carry it.
            CoreViewshed.SetVisibleColor(value.FromColorToCore());
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="Color"/> of the scene that is obstructed in the Analysis.
    /// </summary>
    public static Color ObstructedColor
    {
        get
        {
            // Read back from the core each time, so it reflects whatever colour was last set by
            // any caller.
            return CoreViewshed.GetObstructedColor().FromCoreToColor();
        }
        set
        {
            CoreViewshed.SetObstructedColor(value.FromColorToCore());
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="Color"/> of the frustum in the Analysis.
    /// </summary>
    public static Color FrustumOutlineColor
    {
        get
        {
            // Applies to every viewshed's frustum outline, including those whose outline is
            // currently hidden.
            return CoreViewshed.GetFrustumOutlineColor().FromCoreToColor();
        }
        set
        {
            CoreViewshed.SetFrustumOutlineColor(value.FromColorToCore());
        }
    }

}

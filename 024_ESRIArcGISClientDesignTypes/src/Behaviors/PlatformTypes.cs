/*
 * Exposes Type objects for ArcGIS client map behaviors and actions as public static fields. Each
 * field is set by typeof when the class is initialized, so callers can reach these platform types
 * through one class.
 */
using System;
using ESRI.ArcGIS.Client.Actions;
using ESRI.ArcGIS.Client.Behaviors;

namespace ESRI.ArcGIS.Client.Design.Types.Behaviors
{
    /// <summary>
    /// Only static readonly fields are declared, so each Type is fixed at type initialization and
    /// cannot be reassigned afterwards.
    /// </summary>
    public class PlatformTypes
    {
        // Behaviors
        public static readonly Type ConstrainExtentBehaviorType = typeof(ConstrainExtentBehavior);
        public static readonly Type MaintainExtentBehaviorType = typeof(MaintainExtentBehavior);
        public static readonly Type ShowCoordinatesBehaviorType = typeof(ShowCoordinatesBehavior);

        // Actions
        public static readonly Type ClearGraphicsActionType = typeof(ClearGraphicsAction);
        /// <summary>
        /// Action fields follow the behavior pattern, naming each field after its class with a Type
        /// suffix.
        /// </summary>
        public static readonly Type MeasureActionType = typeof(MeasureAction);
        public static readonly Type PanToActionType = typeof(PanToAction);
        public static readonly Type RedlineActionType = typeof(RedlineAction);
        public static readonly Type SpatialQueryActionType = typeof(SpatialQueryAction);
        public static readonly Type ToggleLayerActionType = typeof(ToggleLayerAction);
        public static readonly Type UpdateFeatureLayerActionType = typeof(UpdateFeatureLayerAction);
        public static readonly Type ZoomToActionType = typeof(ZoomToAction);
        public static readonly Type ZoomToFullExtentActionType = typeof(ZoomToFullExtentAction);
        public static readonly Type ZoomToLayerActionType = typeof(ZoomToLayerAction);
    }
}

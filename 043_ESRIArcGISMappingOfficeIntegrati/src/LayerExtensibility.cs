// Written from its callers.
using System.Collections.Generic;
using System.Windows;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Extenders for <see cref="Layer"/>: the add-in's own state kept on each layer as attached properties
    /// (its name in the map contents, selection, publish state, portal item, legend and progress data).
    /// </summary>
    public static class LayerExtensibility
    {
        /// <summary>
        /// Each registration here creates an attached property owned by this class, so a value set
        /// on one layer stays on that layer alone; until SetLayerName runs on a layer, GetValue
        /// returns the metadata default of null.
        /// </summary>
        public static readonly DependencyProperty LayerNameProperty =
            DependencyProperty.RegisterAttached("LayerName", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// A layer on which IsSelected was never set reads false from the default in this metadata,
        /// so no setup step is needed before GetIsSelected is called.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.RegisterAttached("IsSelected", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        /// <summary>
        /// Defaults to false; the flag only reads true on layers where
        /// SetInitializationFailed(true) has been called.
        /// </summary>
        public static readonly DependencyProperty InitializationFailedProperty =
            DependencyProperty.RegisterAttached("InitializationFailed", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        public static readonly DependencyProperty IsReferenceLayerProperty =
            DependencyProperty.RegisterAttached("IsReferenceLayer", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        /// <summary>
        /// Unlike most flags in this class this one defaults to true, so a layer appears in the map
        /// contents unless SetVisibleInMapContents(false) is called on it.
        /// </summary>
        public static readonly DependencyProperty VisibleInMapContentsProperty =
            DependencyProperty.RegisterAttached("VisibleInMapContents", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(true));

        /// <summary>
        /// The accessors for this property take any DependencyObject rather than a Layer, so the
        /// flag can be attached to objects that are not layers as well.
        /// </summary>
        public static readonly DependencyProperty IsEditProperty =
            DependencyProperty.RegisterAttached("IsEdit", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        public static readonly DependencyProperty AutoClusteringDisabledProperty =
            DependencyProperty.RegisterAttached("AutoClusteringDisabled", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        /// <summary>
        /// String properties here default to null, so callers of GetDataset and similar getters get
        /// null, not an empty string, for a layer that was never given a value.
        /// </summary>
        public static readonly DependencyProperty DatasetProperty =
            DependencyProperty.RegisterAttached("Dataset", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty DynamicItemDataProperty =
            DependencyProperty.RegisterAttached("DynamicItemData", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty DynamicItemIdProperty =
            DependencyProperty.RegisterAttached("DynamicItemId", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty IsDynamicallyGeneratedLayerProperty =
            DependencyProperty.RegisterAttached("IsDynamicallyGeneratedLayer", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        public static readonly DependencyProperty IsMigratedFromPreVersion4Property =
            DependencyProperty.RegisterAttached("IsMigratedFromPreVersion4", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        /// <summary>
        /// The other flag here that defaults to true: a layer counts as persistable unless
        /// SetIsPersistable(false) is called on it.
        /// </summary>
        public static readonly DependencyProperty IsPersistableProperty =
            DependencyProperty.RegisterAttached("IsPersistable", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(true));

        public static readonly DependencyProperty IsUserCancelledProperty =
            DependencyProperty.RegisterAttached("IsUserCancelled", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        public static readonly DependencyProperty ItemIdProperty =
            DependencyProperty.RegisterAttached("ItemId", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty LayerDefinitionProperty =
            DependencyProperty.RegisterAttached("LayerDefinition", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty LayerInfoProperty =
            DependencyProperty.RegisterAttached("LayerInfo", typeof(LayerInfo), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// Holds a reference to a Map object on the layer; GetLayerMap returns null until
        /// SeLayerMap stores one.
        /// </summary>
        public static readonly DependencyProperty LayerMapProperty =
            DependencyProperty.RegisterAttached("LayerMap", typeof(Map), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// The list is stored by reference, so changing the list returned by GetLegendGeometries
        /// changes what every later read sees, and no SetValue call or property-change notification
        /// takes place.
        /// </summary>
        public static readonly DependencyProperty LegendGeometriesProperty =
            DependencyProperty.RegisterAttached("LegendGeometries", typeof(List<Geometry>), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// Same reference behaviour as the legend geometries: adding graphics to the returned list
        /// updates the layer's stored list in place.
        /// </summary>
        public static readonly DependencyProperty LegendGraphicsProperty =
            DependencyProperty.RegisterAttached("LegendGraphics", typeof(List<Graphic>), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// Default is null rather than an empty dictionary, so callers must check for null before
        /// looking up a field name.
        /// </summary>
        public static readonly DependencyProperty PortalFieldNamesProperty =
            DependencyProperty.RegisterAttached("PortalFieldNames", typeof(IDictionary<string, string>), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// Null until a LayerProgress is attached; GetProgressStatusThreadSafe maps that null to
        /// StatusEnum.NotSet instead of failing.
        /// </summary>
        public static readonly DependencyProperty ProgressProperty =
            DependencyProperty.RegisterAttached("Progress", typeof(LayerProgress), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty UsesAGOLTokenProperty =
            DependencyProperty.RegisterAttached("UsesAGOLToken", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        /// <summary>
        /// Written through ApplicationUtils.SetValueThreadSafe by both SetErrorMessage and
        /// SetErrorMessageThreadSafe, while GetErrorMessage reads with a plain GetValue.
        /// </summary>
        public static readonly DependencyProperty ErrorMessageProperty =
            DependencyProperty.RegisterAttached("ErrorMessage", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty GroupedByProperty =
            DependencyProperty.RegisterAttached("GroupedBy", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        public static readonly DependencyProperty IsMonitoringProgressProperty =
            DependencyProperty.RegisterAttached("IsMonitoringProgress", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        public static readonly DependencyProperty PublishMessageProperty =
            DependencyProperty.RegisterAttached("PublishMessage", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// The default must be a PublishStatus value because WPF rejects a metadata default whose
        /// type does not match the registered property type; a layer that was never published reads
        /// Idle.
        /// </summary>
        public static readonly DependencyProperty PublishStatusProperty =
            DependencyProperty.RegisterAttached("PublishStatus", typeof(PublishStatus), typeof(LayerExtensibility), new PropertyMetadata(PublishStatus.Idle));

        public static string GetLayerName(this Layer element)
        {
            // Casting the stored object to string passes null through, so this returns null for a
            // layer with no name.
            return (string)element.GetValue(LayerNameProperty);
        }

        public static void SetLayerName(this Layer element, string value)
        {
            element.SetValue(LayerNameProperty, value);
        }

        public static bool GetIsSelected(this Layer element)
        {
            // Unboxing to bool cannot meet null here, because the property is typed bool and its
            // metadata default is false.
            return (bool)element.GetValue(IsSelectedProperty);
        }

        public static void SetIsSelected(this Layer element, bool value)
        {
            element.SetValue(IsSelectedProperty, value);
        }

        public static bool GetInitializationFailed(this Layer element)
        {
            return (bool)element.GetValue(InitializationFailedProperty);
        }

        public static void SetInitializationFailed(this Layer element, bool value)
        {
            element.SetValue(InitializationFailedProperty, value);
        }

        public static bool GetIsReferenceLayer(this Layer element)
        {
            return (bool)element.GetValue(IsReferenceLayerProperty);
        }

        public static void SetIsReferenceLayer(this Layer element, bool value)
        {
            element.SetValue(IsReferenceLayerProperty, value);
        }

        public static bool GetVisibleInMapContents(this Layer element)
        {
            return (bool)element.GetValue(VisibleInMapContentsProperty);
        }

        public static void SetVisibleInMapContents(this Layer element, bool value)
        {
            element.SetValue(VisibleInMapContentsProperty, value);
        }

        /// <summary>
        /// Because this reads from a DependencyObject, it also works on objects that are not Layer
        /// instances.
        /// </summary>
        public static bool GetIsEdit(this DependencyObject element)
        {
            return (bool)element.GetValue(IsEditProperty);
        }

        public static void SetIsEdit(this DependencyObject element, bool value)
        {
            element.SetValue(IsEditProperty, value);
        }

        public static bool GetAutoClusteringDisabled(this Layer element)
        {
            return (bool)element.GetValue(AutoClusteringDisabledProperty);
        }

        public static void SetAutoClusteringDisabled(this Layer element, bool value)
        {
            element.SetValue(AutoClusteringDisabledProperty, value);
        }

        public static string GetDataset(this Layer element)
        {
            return (string)element.GetValue(DatasetProperty);
        }

        public static void SetDataset(this Layer element, string value)
        {
            element.SetValue(DatasetProperty, value);
        }

        public static string GetDynamicItemData(this Layer element)
        {
            return (string)element.GetValue(DynamicItemDataProperty);
        }

        public static void SetDynamicItemData(this Layer element, string value)
        {
            element.SetValue(DynamicItemDataProperty, value);
        }

        public static string GetDynamicItemId(this Layer element)
        {
            return (string)element.GetValue(DynamicItemIdProperty);
        }

        public static void SetDynamicItemId(this Layer element, string value)
        {
            element.SetValue(DynamicItemIdProperty, value);
        }

        public static bool GetIsDynamicallyGeneratedLayer(this Layer element)
        {
            return (bool)element.GetValue(IsDynamicallyGeneratedLayerProperty);
        }

        public static void SetIsDynamicallyGeneratedLayer(this Layer element, bool value)
        {
            element.SetValue(IsDynamicallyGeneratedLayerProperty, value);
        }

        public static bool GetIsMigratedFromPreVersion4(this Layer element)
        {
            return (bool)element.GetValue(IsMigratedFromPreVersion4Property);
        }

        public static void SetIsMigratedFromPreVersion4(this Layer element, bool value)
        {
            element.SetValue(IsMigratedFromPreVersion4Property, value);
        }

        public static bool GetIsPersistable(this Layer element)
        {
            return (bool)element.GetValue(IsPersistableProperty);
        }

        public static void SetIsPersistable(this Layer element, bool value)
        {
            element.SetValue(IsPersistableProperty, value);
        }

        public static bool GetIsUserCancelled(this Layer element)
        {
            return (bool)element.GetValue(IsUserCancelledProperty);
        }

        public static void SetIsUserCancelled(this Layer element, bool value)
        {
            element.SetValue(IsUserCancelledProperty, value);
        }

        public static string GetItemId(this Layer element)
        {
            return (string)element.GetValue(ItemIdProperty);
        }

        public static void SetItemId(this Layer element, string value)
        {
            element.SetValue(ItemIdProperty, value);
        }

        public static string GetLayerDefinition(this Layer element)
        {
            return (string)element.GetValue(LayerDefinitionProperty);
        }

        public static void SetLayerDefinition(this Layer element, string value)
        {
            element.SetValue(LayerDefinitionProperty, value);
        }

        public static LayerInfo GetLayerInfo(this Layer element)
        {
            return (LayerInfo)element.GetValue(LayerInfoProperty);
        }

        public static void SetLayerInfo(this Layer element, LayerInfo value)
        {
            element.SetValue(LayerInfoProperty, value);
        }

        public static Map GetLayerMap(this Layer element)
        {
            return (Map)element.GetValue(LayerMapProperty);
        }

        /// <summary>
        /// Pairs with GetLayerMap; a null value stores null, and GetLayerMap then returns null
        /// again.
        /// </summary>
        public static void SeLayerMap(this Layer element, Map value)
        {
            element.SetValue(LayerMapProperty, value);
        }

        public static List<Geometry> GetLegendGeometries(this Layer element)
        {
            return (List<Geometry>)element.GetValue(LegendGeometriesProperty);
        }

        public static void SetLegendGeometries(this Layer element, List<Geometry> value)
        {
            element.SetValue(LegendGeometriesProperty, value);
        }

        public static List<Graphic> GetLegendGraphics(this Layer element)
        {
            return (List<Graphic>)element.GetValue(LegendGraphicsProperty);
        }

        public static void SetLegendGraphics(this Layer element, List<Graphic> value)
        {
            element.SetValue(LegendGraphicsProperty, value);
        }

        public static IDictionary<string, string> GetPortalFieldNames(this Layer element)
        {
            return (IDictionary<string, string>)element.GetValue(PortalFieldNamesProperty);
        }

        public static void SetPortalFieldNames(this Layer element, IDictionary<string, string> value)
        {
            element.SetValue(PortalFieldNamesProperty, value);
        }

        public static LayerProgress GetProgress(this Layer element)
        {
            return (LayerProgress)element.GetValue(ProgressProperty);
        }

        public static void SetProgress(this Layer element, LayerProgress value)
        {
            element.SetValue(ProgressProperty, value);
        }

        public static bool GetUsesAGOLToken(this Layer element)
        {
            return (bool)element.GetValue(UsesAGOLTokenProperty);
        }

        public static void SetUsesAGOLToken(this Layer element, bool value)
        {
            element.SetValue(UsesAGOLTokenProperty, value);
        }

        public static string GetErrorMessage(this Layer element)
        {
            return (string)element.GetValue(ErrorMessageProperty);
        }

        /// <summary>
        /// Unlike most setters in this class, the value is handed to
        /// ApplicationUtils.SetValueThreadSafe instead of being set with SetValue directly.
        /// </summary>
        public static void SetErrorMessage(this Layer element, string value)
        {
            // Publishing and layer loading report from worker threads.
            ApplicationUtils.SetValueThreadSafe(element, ErrorMessageProperty, value);
        }

        public static string GetGroupedBy(this Layer element)
        {
            return (string)element.GetValue(GroupedByProperty);
        }

        public static void SetGroupedBy(this Layer element, string value)
        {
            element.SetValue(GroupedByProperty, value);
        }

        public static bool GetIsMonitoringProgress(this Layer element)
        {
            return (bool)element.GetValue(IsMonitoringProgressProperty);
        }

        public static void SetIsMonitoringProgress(this Layer element, bool value)
        {
            element.SetValue(IsMonitoringProgressProperty, value);
        }

        public static string GetPublishMessage(this Layer element)
        {
            return (string)element.GetValue(PublishMessageProperty);
        }

        public static void SetPublishMessage(this Layer element, string value)
        {
            // Publishing and layer loading report from worker threads.
            ApplicationUtils.SetValueThreadSafe(element, PublishMessageProperty, value);
        }

        public static PublishStatus GetPublishStatus(this Layer element)
        {
            return (PublishStatus)element.GetValue(PublishStatusProperty);
        }

        public static void SetPublishStatus(this Layer element, PublishStatus value)
        {
            // Publishing and layer loading report from worker threads.
            ApplicationUtils.SetValueThreadSafe(element, PublishStatusProperty, value);
        }

        /// <summary>
        /// Follows the same pattern as the properties above: a string attached property that
        /// defaults to null until a range name is stored.
        /// </summary>
        public static readonly DependencyProperty ShapesRangeIdProperty =
            DependencyProperty.RegisterAttached("ShapesRangeId", typeof(string), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>The name of the workbook range holding the layer's stored shapes (Excel data layers).</summary>
        public static string GetShapesRangeId(this Layer element)
        {
            return (string)element.GetValue(ShapesRangeIdProperty);
        }

        public static void SetShapesRangeId(this Layer element, string value)
        {
            element.SetValue(ShapesRangeIdProperty, value);
        }

        /// <summary>
        /// This property has only ThreadSafe accessors, so both reads and writes go through
        /// ApplicationUtils rather than a plain GetValue or SetValue.
        /// </summary>
        public static readonly DependencyProperty IsAddingDataProperty =
            DependencyProperty.RegisterAttached("IsAddingData", typeof(bool), typeof(LayerExtensibility), new PropertyMetadata(false));

        /// <summary>Whether data is being added to the layer (read from any thread).</summary>
        public static bool GetIsAddingDataThreadSafe(this Layer element)
        {
            // The local starts at false so that false is what comes back unless the delegate
            // assigns the stored value.
            bool value = false;
            // The lambda captures the local by reference, so the assignment inside it changes the
            // variable that the next line returns.
            ApplicationUtils.ThreadSafeInvoke(element, () => value = (bool)element.GetValue(IsAddingDataProperty));
            return value;
        }

        public static void SetIsAddingDataThreadSafe(this Layer element, bool value)
        {
            ApplicationUtils.SetValueThreadSafe(element, IsAddingDataProperty, value);
        }

        /// <summary>The status of the layer's progress, read from any thread (NotSet without progress).</summary>
        public static LayerProgress.StatusEnum GetProgressStatusThreadSafe(this Layer element)
        {
            // NotSet is returned unchanged when the delegate finds no LayerProgress on the layer.
            LayerProgress.StatusEnum status = LayerProgress.StatusEnum.NotSet;
            ApplicationUtils.ThreadSafeInvoke(element, () =>
            {
                // The progress object is fetched inside the delegate, together with the null
                // check, so both happen within the single call to ThreadSafeInvoke.
                var progress = (LayerProgress)element.GetValue(ProgressProperty);
                // A null progress leaves status at NotSet; for example, a layer on which
                // SetProgress was never called reports NotSet rather than throwing.
                if (progress != null)
                    status = progress.Status;
            });
            return status;
        }

        /// <summary>
        /// Sets the error message from any thread.
        /// </summary>
        public static void SetErrorMessageThreadSafe(this Layer element, string value)
        {
            // Performs the same call as SetErrorMessage, so either method can be used from any
            // thread with the same result.
            ApplicationUtils.SetValueThreadSafe(element, ErrorMessageProperty, value);
        }

        /// <summary>
        /// Defaults to null, but callers reading through GetLayerMetadata never see that null
        /// because the getter replaces it on first access.
        /// </summary>
        public static readonly DependencyProperty LayerMetadataProperty =
            DependencyProperty.RegisterAttached("LayerMetadata", typeof(LayerMetadata), typeof(LayerExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// A layer's metadata is created on first read, so callers always get an object to read from.
        /// </summary>
        public static LayerMetadata GetLayerMetadata(this Layer element)
        {
            // The first read finds null; that read creates the metadata and stores it, and later
            // reads return the same instance.
            var metadata = (LayerMetadata)element.GetValue(LayerMetadataProperty);
            if (metadata == null)
            {
                // A fresh LayerMetadata is created only when none is stored, so an existing one is
                // never replaced here.
                metadata = new LayerMetadata();
                // Storing the new object on the layer means changes a caller makes to the returned
                // metadata persist; without this line each read would hand out a new, empty
                // object.
                element.SetValue(LayerMetadataProperty, metadata);
            }
            return metadata;
        }

        /// <summary>
        /// The metadata of a publishable layer (publishable layers are map layers).
        /// </summary>
        public static LayerMetadata GetLayerMetadata(IPublishableLayer element)
        {
            // The cast throws InvalidCastException when the IPublishableLayer is not a Layer; a
            // null element passes the cast and then fails in the GetValue call.
            return GetLayerMetadata((Layer)element);
        }

        public static void SetLayerMetadata(this Layer element, LayerMetadata value)
        {
            // Passing null clears the stored metadata; the next GetLayerMetadata call then creates
            // and stores a new, empty LayerMetadata.
            element.SetValue(LayerMetadataProperty, value);
        }
    }
}

/*
 * Converts between the native core array wrapper and managed collections, in both directions.
 * Reading goes through AsReadOnlyList, which walks a core array by index, hands each element to a
 * converter delegate, disposes the array and returns a read-only list. Most other members are
 * one-line wrappers that supply that converter for one type, usually a typed getter followed by
 * that type's CreateFromCore. Writing goes through AsCoreArray, which feeds the items of a managed
 * sequence into a core array builder through a setter delegate and rejects null items; three
 * wrappers supply the element type and setter for it. Reading consumes the core array it is given,
 * while writing returns a newly built core array to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Floor;
using Esri.ArcGISRuntime.Mapping.FeatureForms;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Rasters;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI.Editing;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Keeps no state of its own; everything a call touches arrives through its arguments, the core
    /// array and the delegate.
    /// </summary>
    internal static class CoreArrayExtensions
    {
        /// <summary>
        /// Builds a fixed-size array sized from array.Size, fills slot i with the converter's
        /// result for element i, then wraps it. For a core array of three elements the loop reads
        /// At(0), At(1) and At(2) into slots 0 to 2, so the output order matches the core order. An
        /// empty core array gives an empty list and is still disposed. Because the core array is
        /// disposed before returning, callers must not pass an array they still need, and must not
        /// touch it afterwards.
        /// </summary>
        public static IReadOnlyList<T> AsReadOnlyList<T>(this CoreArray array, Func<CoreElement, T> createObjectFunction)
        {
            // Size is cast to int once and reused as both the array length and the loop bound, so
            // the two always agree.
            var arrayCount = (int)array.Size;
            var list = new T[arrayCount];
            for (var i = 0; i < arrayCount; i++)
            {
                // Each element is disposed at the end of its iteration, right after the converter
                // returns, so a converter has to pull out what it needs (a string, a number or a
                // core object) rather than keep the element itself. If the converter throws, the
                // exception leaves the loop and this element is still disposed by its using
                // declaration.
                using var element = array.At(i);
                list[i] = createObjectFunction.Invoke(element);
            }

            // Disposal comes after the loop, once every element has been taken out; from here on
            // the caller's reference to the array should be treated as spent.
            array.Dispose();

            // ReadOnlyCollection wraps the filled array without copying it, and IReadOnlyList
            // offers no mutating members, so callers get a list whose count and contents they
            // cannot change.
            return new ReadOnlyCollection<T>(list);
        }

        public static IReadOnlyList<string> AsReadOnlyListString(this CoreArray array)
        {
            // Each element is read as a string, and whatever the getter returns goes into the list
            // unchanged.
            return array.AsReadOnlyList(e => e.GetValueAsString());
        }

        public static IReadOnlyList<CultureInfo> AsReadOnlyListCultureInfo(this CoreArray array)
        {
            return array.AsReadOnlyList(e =>
            {
                var cultureString = e.GetValueAsString();
                // A null or empty name becomes a null entry, so the list can hold nulls but always
                // has the same count as the core array. This matters because new CultureInfo("")
                // would give the invariant culture instead of null. Any other name goes to the
                // CultureInfo constructor: "fr-FR" yields the French (France) culture, and a name
                // it does not recognise throws CultureNotFoundException out of the loop.
                return !string.IsNullOrEmpty(cultureString)
                ? new CultureInfo(cultureString)
                : null;
            });
        }

        /// <summary>
        /// This wrapper and most that follow share one shape: call the element's getter for the
        /// matching core type, then hand the result to the managed type's CreateFromCore. Each
        /// wrapper must pair the getter with the right managed type, because only the edit result
        /// reader below looks at the element's ObjectType before reading.
        /// </summary>
        public static IReadOnlyList<FeatureType> AsReadOnlyListFeatureType(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FeatureType.CreateFromCore(coreElement.GetValueAsFeatureType()));
        }

        public static IReadOnlyList<FeatureSubtype> AsReadOnlyListFeatureSubtype(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FeatureSubtype.CreateFromCore(coreElement.GetValueAsFeatureSubtype()));
        }

        public static IReadOnlyList<GeographicTransformationStep> AsReadOnlyListGeographicTransformationStep(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => GeographicTransformationStep.CreateFromCore(coreElement.GetValueAsGeographicTransformationStep()));
        }

        public static IReadOnlyList<HorizontalVerticalTransformationStep> AsReadOnlyListHorizontalVerticalTransformationStep(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => HorizontalVerticalTransformationStep.CreateFromCore(coreElement.GetValueAsHorizontalVerticalTransformationStep()));
        }

        public static IReadOnlyList<DatumTransformation> AsReadOnlyListDatumTransformation(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => DatumTransformation.CreateFromCore(coreElement.GetValueAsDatumTransformation()));
        }

        public static IReadOnlyList<FeatureTemplate> AsReadOnlyListFeatureTemplate(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FeatureTemplate.CreateFromCore(coreElement.GetValueAsFeatureTemplate()));
        }

        public static IReadOnlyList<Field> AsReadOnlyListField(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Field.CreateFromCore(coreElement.GetValueAsField()));
        }

        /// <summary>
        /// Primitive readers like this one, and the long and double ones below, store the getter's
        /// value directly with no CreateFromCore step.
        /// </summary>
        public static IReadOnlyList<int> AsReadOnlyListInt(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => coreElement.GetValueAsInt32());
        }

        /// <summary>
        /// Values are read as Int64, so large identifiers are kept at full width and not narrowed
        /// to int.
        /// </summary>
        public static IReadOnlyList<long> AsReadOnlyListLong(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => coreElement.GetValueAsInt64());
        }

        public static IReadOnlyList<RequestAttachment> AsReadOnlyListRequestAttachment(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => RequestAttachment.CreateFromCore(coreElement.GetValueAsRequestAttachment()));
        }

        /// <summary>
        /// Accepts an array whose elements may be plain edit results, feature edit results, or a
        /// mix of both, and returns them all as EditResult.
        /// </summary>
        public static IReadOnlyList<EditResult> AsReadOnlyListEditResult(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement =>
            {
                CoreEditResult result;
                // ObjectType chooses the getter. FeatureEditResult elements go through
                // GetValueAsFeatureEditResult, and any other element type falls through to
                // GetValueAsEditResult.
                if (coreElement.ObjectType == CoreElementType.FeatureEditResult)
                    result = coreElement.GetValueAsFeatureEditResult();
                else
                    result = coreElement.GetValueAsEditResult();

                // The feature result was assigned to a CoreEditResult variable, so both branches
                // end in this single EditResult.CreateFromCore call.
                return EditResult.CreateFromCore(result);
            });
        }

        /// <summary>
        /// Unlike the reader above, this one assumes every element is a feature edit result and
        /// makes no ObjectType check.
        /// </summary>
        public static IReadOnlyList<FeatureEditResult> AsReadOnlyListFeatureEditResult(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FeatureEditResult.CreateFromCore(coreElement.GetValueAsFeatureEditResult()));
        }

        public static IReadOnlyList<Attachment> AsReadOnlyListAttachment(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Attachment.CreateFromCore(coreElement.GetValueAsAttachment()));
        }

        public static IReadOnlyList<TravelMode> AsReadOnlyListTravelMode(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => TravelMode.CreateFromCore(coreElement.GetValueAsTravelMode()));
        }

        public static IReadOnlyList<Facility> AsReadOnlyListFacility(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Facility.CreateFromCore(coreElement.GetValueAsFacility()));
        }

        public static IReadOnlyList<ServiceAreaFacility> AsReadOnlyListServiceAreaFacility(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => ServiceAreaFacility.CreateFromCore(coreElement.GetValueAsServiceAreaFacility()));
        }

        public static IReadOnlyList<Incident> AsReadOnlyListIncident(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Incident.CreateFromCore(coreElement.GetValueAsIncident()));
        }

        /// <summary>
        /// Core 64-bit float values map straight to double.
        /// </summary>
        public static IReadOnlyList<double> AsReadOnlyListDouble(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => coreElement.GetValueAsFloat64());
        }

        public static IReadOnlyList<PointBarrier> AsReadOnlyListPointBarrier(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => PointBarrier.CreateFromCore(coreElement.GetValueAsPointBarrier()));
        }

        public static IReadOnlyList<PolylineBarrier> AsReadOnlyListPolylineBarrier(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => PolylineBarrier.CreateFromCore(coreElement.GetValueAsPolylineBarrier()));
        }

        public static IReadOnlyList<PolygonBarrier> AsReadOnlyListPolygonBarrier(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => PolygonBarrier.CreateFromCore(coreElement.GetValueAsPolygonBarrier()));
        }

        public static IReadOnlyList<Route> AsReadOnlyListRoute(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Route.CreateFromCore(coreElement.GetValueAsRoute()));
        }

        public static IReadOnlyList<Stop> AsReadOnlyListStop(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Stop.CreateFromCore(coreElement.GetValueAsStop()));
        }

        public static IReadOnlyList<DirectionMessage> AsReadOnlyListDirectionMessage(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => DirectionMessage.CreateFromCore(coreElement.GetValueAsDirectionMessage()));
        }

        public static IReadOnlyList<DirectionEvent> AsReadOnlyListDirectionEvent(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => DirectionEvent.CreateFromCore(coreElement.GetValueAsDirectionEvent()));
        }

        public static IReadOnlyList<DirectionManeuver> AsReadOnlyListDirectionManeuver(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => DirectionManeuver.CreateFromCore(coreElement.GetValueAsDirectionManeuver()));
        }

        public static IReadOnlyList<LocatorAttribute> AsReadOnlyListLocatorAttribute(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => LocatorAttribute.CreateFromCore(coreElement.GetValueAsLocatorAttribute()));
        }

        public static IReadOnlyList<TransportationNetworkDataset> AsReadOnlyListTransportationNetworkDataset(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => TransportationNetworkDataset.CreateFromCore(coreElement.GetValueAsTransportationNetworkDataset()));
        }

        public static IReadOnlyList<CodedValue> AsReadOnlyListCodedValue(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => CodedValue.CreateFromCore(coreElement.GetValueAsCodedValue()));
        }

        public static IReadOnlyList<WmtsTileMatrix> AsReadOnlyListWmtsTileMatrix(this CoreArray coreArray)
        {
            // The core getters spell WMTS in capitals while the managed types use Wmts, so the
            // three WMTS wrappers pair them by hand.
            return coreArray.AsReadOnlyList(coreElement => WmtsTileMatrix.CreateFromCore(coreElement.GetValueAsWMTSTileMatrix()));
        }

        public static IReadOnlyList<WmtsTileMatrixSet> AsReadOnlyListWmtsTileMatrixSet(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => WmtsTileMatrixSet.CreateFromCore(coreElement.GetValueAsWMTSTileMatrixSet()));
        }

        public static IReadOnlyList<WmtsLayerInfo> AsReadOnlyListWmtsLayerInfo(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => WmtsLayerInfo.CreateFromCore(coreElement.GetValueAsWMTSLayerInfo()));
        }

        public static IReadOnlyList<GeoprocessingParameterInfo> AsReadOnlyListGeoprocessingParameterInfo(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => GeoprocessingParameterInfo.CreateFromCore(coreElement.GetValueAsGeoprocessingParameterInfo()));
        }

        /// <summary>
        /// Geometry.Geometry is written out in full because the enclosing Geometry namespace would
        /// otherwise be found first. The second CreateFromCore argument is always false for
        /// geometries read through this method.
        /// </summary>
        public static IReadOnlyList<Geometry.Geometry> AsReadOnlyListGeometry(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Geometry.Geometry.CreateFromCore(coreElement.GetValueAsGeometry(), false));
        }

        public static IReadOnlyList<LevelOfDetail> AsReadOnlyListLevelOfDetail(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => LevelOfDetail.CreateFromCore(coreElement.GetValueAsLevelOfDetail()));
        }

        public static IReadOnlyList<ArcGISFeatureTable> AsReadOnlyListArcGISFeatureTable(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => ArcGISFeatureTable.CreateFromCore(coreElement.GetValueAsArcGISFeatureTable()));
        }

        public static IReadOnlyList<RelationshipInfo> AsReadOnlyListRelationshipInfo(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => RelationshipInfo.CreateFromCore(coreElement.GetValueAsRelationshipInfo()));
        }

        public static IReadOnlyList<RelatedFeatureQueryResult> AsReadOnlyListRelatedFeatureQueryResult(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => RelatedFeatureQueryResult.CreateFromCore(coreElement.GetValueAsRelatedFeatureQueryResult()));
        }

        public static IReadOnlyList<RenderingRuleInfo> AsReadOnlyListRenderingRuleInfo(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => RenderingRuleInfo.CreateFromCore(coreElement.GetValueAsRenderingRuleInfo()));
        }

        public static IReadOnlyList<PreplannedMapArea> AsReadOnlyListPreplannedMapArea(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => PreplannedMapArea.CreateFromCore(coreElement.GetValueAsPreplannedMapArea()));
        }

        public static IReadOnlyList<GeoPackageFeatureTable> AsReadOnlyListGeoPackageFeatureTable(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => GeoPackageFeatureTable.CreateFromCore(coreElement.GetValueAsGeoPackageFeatureTable()));
        }

        public static IReadOnlyList<GeoPackageRaster> AsReadOnlyListGeoPackageRasters(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => GeoPackageRaster.CreateFromCore(coreElement.GetValueAsGeoPackageRaster()));
        }

        public static IReadOnlyList<SpatialReference> AsReadOnlyListSpatialReference(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => SpatialReference.CreateFromCore(coreElement.GetValueAsSpatialReference()));
        }

        public static IReadOnlyList<PortalItem> AsReadOnlyListPortalItem(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => PortalItem.CreateFromCore(coreElement.GetValueAsPortalItem()));
        }

        /// <summary>
        /// The utility network readers from here on leave "List" out of their names but work
        /// exactly like the other wrappers.
        /// </summary>
        public static IReadOnlyList<UtilityCategory> AsReadOnlyCategories(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityCategory.CreateFromCore(coreElement.GetValueAsUtilityCategory()));
        }

        public static IReadOnlyList<UtilityTerminal> AsReadOnlyTerminals(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTerminal.CreateFromCore(coreElement.GetValueAsUtilityTerminal()));
        }

        public static IReadOnlyList<UtilityNetworkAttribute> AsReadOnlyNetworkAttributes(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityNetworkAttribute.CreateFromCore(coreElement.GetValueAsUtilityNetworkAttribute()));
        }

        public static IReadOnlyList<UtilityNetworkSource> AsReadOnlyNetworkSources(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityNetworkSource.CreateFromCore(coreElement.GetValueAsUtilityNetworkSource()));
        }

        public static IReadOnlyList<UtilityAssetGroup> AsReadOnlyAssetGroups(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityAssetGroup.CreateFromCore(coreElement.GetValueAsUtilityAssetGroup()));
        }

        public static IReadOnlyList<UtilityAssetType> AsReadOnlyAssetTypes(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityAssetType.CreateFromCore(coreElement.GetValueAsUtilityAssetType()));
        }

        public static IReadOnlyList<UtilityElement> AsReadOnlyElements(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityElement.CreateFromCore(coreElement.GetValueAsUtilityElement()));
        }

        public static IReadOnlyList<UtilityTraceResult> AsReadOnlyTraceResults(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTraceResult.CreateFromCore(coreElement.GetValueAsUtilityTraceResult()));
        }

        public static IReadOnlyList<ArcGISFeature> AsReadOnlyListArcGISFeature(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => ArcGISFeature.CreateFromCore(coreElement.GetValueAsArcGISFeature()));
        }

        public static IReadOnlyList<UtilityDomainNetwork> AsReadOnlyDomainNetworks(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityDomainNetwork.CreateFromCore(coreElement.GetValueAsUtilityDomainNetwork()));
        }

        public static IReadOnlyList<UtilityTier> AsReadOnlyTiers(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTier.CreateFromCore(coreElement.GetValueAsUtilityTier()));
        }

        public static IReadOnlyList<UtilityTierGroup> AsReadOnlyTierGroups(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTierGroup.CreateFromCore(coreElement.GetValueAsUtilityTierGroup()));
        }

        public static IReadOnlyList<UtilityAssociation> AsReadOnlyListUtilityAssociation(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityAssociation.CreateFromCore(coreElement.GetValueAsUtilityAssociation()));
        }

        public static IReadOnlyList<UtilityTerminalConfiguration> AsReadOnlyTerminalConfigurations(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTerminalConfiguration.CreateFromCore(coreElement.GetValueAsUtilityTerminalConfiguration()));
        }

        public static IReadOnlyList<UtilityTerminalPath> AsReadOnlyTerminalPaths(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTerminalPath.CreateFromCore(coreElement.GetValueAsUtilityTerminalPath()));
        }

        public static IReadOnlyList<UtilityTerminalConfigurationPath> AsReadOnlyTerminalConfigurationPaths(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTerminalConfigurationPath.CreateFromCore(coreElement.GetValueAsUtilityTerminalConfigurationPath()));
        }

        /// <summary>
        /// Although its name lacks the ReadOnly prefix, it returns the same read-only list and
        /// disposes the array like every other wrapper.
        /// </summary>
        public static IReadOnlyList<PopupExpressionEvaluation> AsPopupExpressionEvaluation(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => PopupExpressionEvaluation.CreateFromCore(coreElement.GetValueAsPopupExpressionEvaluation()));
        }

        public static IReadOnlyList<UtilityTraceFunctionOutput> AsReadOnlyFunctionOutputs(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityTraceFunctionOutput.CreateFromCore(coreElement.GetValueAsUtilityTraceFunctionOutput()));
        }

        public static IReadOnlyList<ServiceFeatureTable> AsReadOnlyServiceFeatureTables(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => ServiceFeatureTable.CreateFromCore(coreElement.GetValueAsServiceFeatureTable()));
        }

        public static IReadOnlyList<ServiceVersionInfo> AsReadOnlyListVersionInfos(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => ServiceVersionInfo.CreateFromCore(coreElement.GetValueAsServiceVersionInfo()));
        }

        public static IReadOnlyList<FeatureTableEditResult> AsReadOnlyListFeatureTableEditResults(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FeatureTableEditResult.CreateFromCore(coreElement.GetValueAsFeatureTableEditResult()));
        }

        public static IReadOnlyList<Layer> AsReadOnlyListLayer(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => Layer.CreateFromCore(coreElement.GetValueAsLayer()));
        }

        public static IReadOnlyList<UtilityNetwork> AsReadOnlyListUtilityNetworks(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityNetwork.CreateFromCore(coreElement.GetValueAsUtilityNetwork()));
        }

        /// <summary>
        /// Each core trace result type is cast straight to the public enum, which keeps its numeric
        /// value. The two enums must therefore match value for value, or results will map to the
        /// wrong member.
        /// </summary>
        public static IReadOnlyList<UtilityTraceResultType> AsReadOnlyListTraceResultTypes(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => (UtilityTraceResultType)coreElement.GetValueAsUtilityTraceResultType());
        }

        public static IReadOnlyList<UtilityNamedTraceConfiguration> AsReadOnlyListUtilityNamedTraceConfiguration(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityNamedTraceConfiguration.CreateFromCore(coreElement.GetValueAsUtilityNamedTraceConfiguration()));
        }

        public static IReadOnlyList<FloorLevel> AsReadOnlyListFloorLevel(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FloorLevel.CreateFromCore(coreElement.GetValueAsFloorLevel()));
        }

        public static IReadOnlyList<FloorFacility> AsReadOnlyListFloorFacility(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FloorFacility.CreateFromCore(coreElement.GetValueAsFloorFacility()));
        }

        public static IReadOnlyList<FloorSite> AsReadOnlyListFloorSite(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => FloorSite.CreateFromCore(coreElement.GetValueAsFloorSite()));
        }

        public static IReadOnlyList<ContingentValue> AsReadOnlyListContingentValues(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => ContingentValue.CreateFromCore(coreElement.GetValueAsContingentValue()));
        }

        public static IReadOnlyList<PopupElement> AsReadOnlyListPopupElements(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => PopupElement.CreateFromCore(coreElement.GetValueAsPopupElement()));
        }

        public static IReadOnlyList<SnapSourceSettings> AsReadOnlyListSnapSourceSettings(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => SnapSourceSettings.CreateFromCore(coreElement.GetValueAsSnapSourceSettings()));
        }

        /// <summary>
        /// Builds a core array whose element type is fixed by elementType, using setCoreElement to
        /// load each item into a scratch element before adding it. Items are added in enumeration
        /// order, so index i of the result matches the i-th item. An empty sequence skips element
        /// creation and yields an empty core array. The builder is disposed on every exit path by
        /// its using declaration, and the array from MoveToArray is what the caller receives.
        /// </summary>
        public static CoreArray AsCoreArray<T>(this IEnumerable<T> collection, CoreElementType elementType, Action<CoreElement, T> setCoreElement)
        {
            using var arrayBuilder = CoreArray.CreateBuilder(elementType);
            // The enumerator is driven by hand so that the first MoveNext decides whether a
            // CoreElement is needed at all. It also means the sequence is walked only once, so a
            // lazy sequence is never run twice.
            using var enumerator = collection.GetEnumerator();
            if (enumerator.MoveNext())
            {
                // One element is created for the whole loop, and setCoreElement overwrites it for
                // each item before Add.
                using var element = new CoreElement();
                do
                {
                    var current = enumerator.Current;
                    // For a value-type T this comparison with null never holds, so the check only
                    // applies to reference-type items.
                    if (current == null)
                    {
                        // The message names the item type: for Feature it reads "Null Feature in
                        // collection.". Because this check runs before the setter, the setter
                        // lambdas below can read f.CoreFeature or s.CoreSymbol without checking
                        // for null themselves. A throw partway through still disposes the element,
                        // the enumerator and the builder through their using declarations.
                        throw new ArgumentException("Null " + typeof(T).Name + " in collection.");
                    }

                    setCoreElement(element, current);
                    arrayBuilder.Add(element);
                } while (enumerator.MoveNext());
            }

            // MoveToArray runs only after the enumerator is exhausted, so the array it returns
            // holds every item of the sequence.
            return arrayBuilder.MoveToArray();
        }

        public static CoreArray AsCoreArrayOfFeatures(this IEnumerable<Data.Feature> features)
        {
            // Features map to CoreElementType.Feature, and each element is set from the feature's
            // CoreFeature.
            return AsCoreArray(features, CoreElementType.Feature, (e, f) => { e.SetValueFromFeature(f.CoreFeature); });
        }


        public static CoreArray AsCoreArrayOfSymbols(this IEnumerable<Symbology.Symbol> symbols)
        {
            // Symbols map to CoreElementType.Symbol, and each element is set from the symbol's
            // CoreSymbol.
            return AsCoreArray(symbols, CoreElementType.Symbol, (e, s) => { e.SetValueFromSymbol(s.CoreSymbol); });
        }

        /// <summary>
        /// Every FormAttachment created from this array receives the same SynchronizationContext
        /// passed in here. Like the other readers, this one disposes the core array.
        /// </summary>
        public static IReadOnlyList<FormAttachment> AsReadOnlyListFormAttachment(this CoreArray coreArray, System.Threading.SynchronizationContext context)
        {
            return coreArray.AsReadOnlyList(coreElement => FormAttachment.CreateFromCore(coreElement.GetValueAsFormAttachment(), context));
        }

        public static CoreArray AsCoreArrayAssociationsFilters(this IEnumerable<UtilityAssociationsFilter> associationsFilters)
        {
            // Writing counterpart of the filter reader below: each filter is loaded from its
            // CoreUtilityAssociationsFilter, and a null filter throws before any core call is
            // made.
            return AsCoreArray(associationsFilters, CoreElementType.UtilityAssociationsFilter, (e, s) => { e.SetValueFromUtilityAssociationsFilter(s.CoreUtilityAssociationsFilter); });
        }

        public static IReadOnlyList<UtilityAssociationsFilter> AsReadOnlyListUtilityAssociationsFilters(this CoreArray coreArray)
        {
            // Reading counterpart of AsCoreArrayAssociationsFilters. Passing an array built by
            // that method here consumes it, because AsReadOnlyList disposes its input.
            return coreArray.AsReadOnlyList(coreElement => UtilityAssociationsFilter.CreateFromCore(coreElement.GetValueAsUtilityAssociationsFilter()));
        }

        public static IReadOnlyList<UtilityAssociationResult> AsReadOnlyListUtilityAssociationResults(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityAssociationResult.CreateFromCore(coreElement.GetValueAsUtilityAssociationResult()));
        }

        public static IReadOnlyList<UtilityAssociationGroupResult> AsReadOnlyListUtilityAssociationGroupResults(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityAssociationGroupResult.CreateFromCore(coreElement.GetValueAsUtilityAssociationGroupResult()));
        }

        public static IReadOnlyList<UtilityAssociationsFilterResult> AsReadOnlyListUtilityAssociationsFilterResults(this CoreArray coreArray)
        {
            return coreArray.AsReadOnlyList(coreElement => UtilityAssociationsFilterResult.CreateFromCore(coreElement.GetValueAsUtilityAssociationsFilterResult()));
        }
    }
}

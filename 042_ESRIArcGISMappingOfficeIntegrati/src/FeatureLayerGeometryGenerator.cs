/*
 * Assigns geometries to a batch of graphics by matching their mapped attribute values against a
 * place-name source. GetInstance picks this generator when the source string starts with "http".
 * Each graphic becomes a LookupItem keyed by its RowIndex, holding values read from the columns
 * named in MappedGeoJoinFields. FeatureLayerLookupHelper runs the lookup, and its success callback
 * copies each found geometry back onto the graphic with the same RowIndex, listing the rest as
 * failed. An empty batch, a finished lookup and a lookup error each report through onComplete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class FeatureLayerGeometryGenerator : GeometryGenerator
    {
        /// <summary>
        /// The base class stores a general LocationProviderInfo, and this cast assumes it is a
        /// PlaceNameLookupInfo, which GetInstance ensures for the instances it builds.
        /// </summary>
        private PlaceNameLookupInfo PlaceNameLookupInfo
        {
            get { return (PlaceNameLookupInfo)LocationProviderInfo; }
        }

        /// <summary>
        /// Replaces the base default, which is the configured lookup batch size, with a fixed 50.
        /// </summary>
        public override int BatchSizeLimit
        {
            get { return 50; }
        }

        /// <summary>
        /// Allows 4 concurrent requests instead of the base default of 1.
        /// </summary>
        public override int ConcurrentRequestLimit
        {
            get { return 4; }
        }

        public override void AssignGeometries(IList<GraphicThreadSafe> graphics, Action<GenerateGeometriesCompletedEventArgs> onComplete)
        {
            // A null or empty batch completes at once with empty event args and never calls the
            // lookup helper.
            if ((graphics == null) || (graphics.Count == 0))
            {
                if (onComplete != null)
                    onComplete(new GenerateGeometriesCompletedEventArgs());

                return;
            }

            IList<LookupItem> lookupItems = new List<LookupItem>();
            foreach (var graphic in graphics)
            {
                // For example, if "STATE" maps to ColumnId "C2" and the graphic holds C2 = "Ohio",
                // LookupValues becomes {"STATE": "Ohio"}. A missing column yields an empty string
                // rather than a missing key. Duplicate Field names would make ToDictionary throw.
                var item = new LookupItem()
                    {
                        Id = graphic.RowIndex,
                        LookupValues = MappedGeoJoinFields
                        .ToDictionary(k => k.Field,
                                      v => (!graphic.Attributes.ContainsKey(v.ColumnId)) ? (object)string.Empty : graphic.Attributes[v.ColumnId])
                    };

                lookupItems.Add(item);
            }

            // The helper receives the source, a name-to-type map of the provider's fields, and the
            // join field names in MappedGeoJoinFields order.
            new FeatureLayerLookupHelper(PlaceNameLookupInfo.Source,
                             PlaceNameLookupInfo.Fields.ToDictionary(k => k.Name, v => v.Type),
                             MappedGeoJoinFields.Select(p => p.Field).ToArray())
            .DoLookup(lookupItems.ToArray(),
                      () =>
                      {
                          GenerateGeometriesCompletedEventArgs completedEventArgs = new GenerateGeometriesCompletedEventArgs();
                          foreach (var threadSafeGraphic in graphics)
                          {
                              // Items are matched back by RowIndex, not by position, so two
                              // graphics sharing a RowIndex both take the first matching item's
                              // geometry.
                              var lookupItem = lookupItems.FirstOrDefault(p => p.Id == threadSafeGraphic.RowIndex);
                              if ((lookupItem != null) && (lookupItem.Geometry != null))
                              {
                                  threadSafeGraphic.Geometry = lookupItem.Geometry;
                                  threadSafeGraphic.IsGeoLocated = true;
                              }
                              else
                              {
                                  completedEventArgs.FailedRowIndexes.Add(threadSafeGraphic.RowIndex);
                              }
                          }

                          onComplete(completedEventArgs);
                      },
                      (error) => { onComplete(new GenerateGeometriesCompletedEventArgs() { Error = error }); });
        }
    }
}

/*
 * Geocodes spreadsheet rows by sending them all in one CSV upload to the ArcGIS Online
 * generate-features call, then copying each returned geometry back onto its source row. ToCsv
 * writes the mapped join columns plus an extra EXCEL_ROW_INDEX column, and the response features
 * carry that value back so they can be matched to rows. DeserializeResponse turns the JSON reply
 * into a feature layer on the Dispatcher thread. The completion callback builds the result: an
 * error, or the list of row indexes that got no geometry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Polygon = ESRI.ArcGIS.Client.Geometry.Polygon;
using Polyline = ESRI.ArcGIS.Client.Geometry.Polyline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class HostedGeometryGenerator : GeometryGenerator
    {
        /// <summary>
        /// Returns 4 as this generator's concurrent request limit.
        /// </summary>
        public override int ConcurrentRequestLimit
        {
            get { return 4; }
        }

        public override void AssignGeometries(IList<GraphicThreadSafe> graphics, Action<GenerateGeometriesCompletedEventArgs> onComplete)
        {
            // A null or empty list finishes at once with empty results and makes no service call.
            if (graphics == null || graphics.Count == 0)
            {
                if (onComplete != null)
                    onComplete(new GenerateGeometriesCompletedEventArgs());
                return;
            }

            Publisher publisher = new Publisher(Five20Environment.ArcGISOnline.Url, null, false);
            // The column ids feed both the CSV header and the field-to-column map, so each mapped
            // column appears in both. ToDictionary throws if two mappings share the same Field.
            publisher.GenerateFeatures("csv", ToCsv(graphics, MappedGeoJoinFields.Select(p => p.ColumnId)),
              PublishParamsHelper.GetGenerateFeaturesParameters(LocationProviderInfo, MappedGeoJoinFields.ToDictionary(k => k.Field, v => v.ColumnId)).ToJson(), true, true, delegate(OnGenerateFeaturesComplete p)
              {
                  // If Excel has gone away, the callback returns here and onComplete is never
                  // invoked.
                  if (ExcelApplication.Current == null) return;
                  GenerateGeometriesCompletedEventArgs args = new GenerateGeometriesCompletedEventArgs();
                  // get results from p
                  if (p == null || p.ErrorOccured || string.IsNullOrWhiteSpace(p.ResponseText))
                  {
                      // When the run was cancelled, no error is set, so the caller gets empty
                      // results. A null reply is reported with a fixed message.
                      if (!IsCancelled) args.Error = new Exception(p != null ? p.ResponseText : "Generate features failed");
                  }
                  else
                  {
                      IEnumerable<Graphic> responseGraphics = DeserializeResponse(p.ResponseText);
                      // If no feature layer came back, no rows are marked failed and no error is
                      // set.
                      if (responseGraphics != null)
                      {
                          foreach (GraphicThreadSafe graphic in graphics)
                          {
                              // Matching is by the row index echoed back in EXCEL_ROW_INDEX. The
                              // first feature that matches wins, and the search is linear for each
                              // row.
                              Graphic copy = responseGraphics.FirstOrDefault(g => graphic.RowIndex.Equals(g.Attributes["EXCEL_ROW_INDEX"]));
                              if (copy != null && copy.Geometry != null)
                              {
                                  graphic.Geometry = copy.Geometry;
                                  graphic.IsGeoLocated = true;
                              }
                              else args.FailedRowIndexes.Add(graphic.RowIndex);
                          }
                      }
                  }
                  if (onComplete != null)
                      onComplete(args);
              }, null);
        }
        
        /// <summary>
        /// Builds the upload text with one header line, then one line per row. For example, with
        /// columns A and B, and row 7 having A=1 and no B, the output is "A,B,EXCEL_ROW_INDEX" then
        /// "1,,7". Aggregate throws if no columns are mapped.
        /// </summary>
        private static string ToCsv(IList<GraphicThreadSafe> graphics, IEnumerable<string> includedColumnIds)
        {
            StringBuilder sb = new StringBuilder();
            // header row
            sb.Append(includedColumnIds.Aggregate((value1, value2) => value1 + "," + value2));
            sb.AppendLine(",EXCEL_ROW_INDEX");
            foreach (GraphicThreadSafe graphic in graphics)
            {
                // A missing attribute becomes an empty field. Values are written with the
                // invariant culture, so decimals use "." whatever the user's locale.
                sb.Append(includedColumnIds.Select(id => graphic.Attributes.ContainsKey(id) ? ApplicationUtils.GetWriteableValue(graphic.Attributes[id], true, CultureInfo.InvariantCulture) : String.Empty).Aggregate((value1, value2) => value1 + "," + value2));
                sb.AppendLine(string.Format("{0}{1}", ",", graphic.RowIndex));
            }
            return sb.ToString();
        }

        private IEnumerable<Graphic> DeserializeResponse(string response)
        {
            // convert json text to dictionary structures
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // This allows about 500 MiB of JSON (500 × 1024 × 1024 characters), well above the
            // serializer's default limit.
            serializer.MaxJsonLength = 524288000;
            Dictionary<string, object> generateFeatures = (Dictionary<string, object>)serializer.DeserializeObject(response);
            IEnumerable<Graphic> graphics = null;
            LayerCollection layers = new LayerCollection();
            // Invoke runs synchronously, so graphics has been set, or left null, by the time it is
            // returned. Only the first layer is used, and only if it is a FeatureLayer.
            Dispatcher.Invoke(new Action(() =>
            {
                AddDataHelper.ProcessLayer(generateFeatures, layers);
                if (layers.Count > 0)
                {
                    FeatureLayer layer = layers[0] as FeatureLayer;
                    if (layer != null)
                    {
                        graphics = layer.Graphics;
                    }
                }
            }));
            return graphics;
        }
    }
}

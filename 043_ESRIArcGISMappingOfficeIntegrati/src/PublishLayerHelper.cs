/*
 * Publishes a map layer's graphics as a hosted feature service on ArcGIS Online or on a Portal,
 * and can also update its sharing, refresh its features, delete it or republish it. The instance
 * methods set the layer's publish status and message, call the Publisher or PortalPublisher
 * service, then record the returned service URL and item id in the shared PublishMetadata. Later
 * updates and deletes depend on those two values. Feature data reaches the service either as CSV
 * rows sent with the publish request, or afterwards through CopyFeaturesToFeatureLayer. That
 * method clears the target layer and then saves the graphics in batches of 50.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;
using System.Globalization;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Page-Scoped class of helper methods for publishing a layer to ArcGIS Online or Portal.
    /// </summary>
    public class PublishLayerHelper
    {
        /// <summary>
        /// Null when the IPublishableLayer passed to the constructor is not a Layer; status updates
        /// and graphic lookups all go through this field.
        /// </summary>
        Layer layer;
        /// <summary>
        /// Shared publish state: title, sharing choices and groups, plus the ServiceUrl and ItemId
        /// that a successful publish writes back for UpdateLayer and DeleteLayer to use.
        /// </summary>
        PublishMetadata publishInfo;
        /// <summary>
        /// Publish settings built by GetPublishParameters; its PublishFields give the CSV header,
        /// the row values and the mapping from service fields to graphic attributes.
        /// </summary>
        PublishParameters publishParameters;

        /// <summary>
        /// Creates a new PublishLayerHelper instance.
        /// </summary>
        public PublishLayerHelper(IPublishableLayer layer, PublishMetadata publishInfo, PublishParameters publishParameters)
        {
            // An 'as' cast, so an IPublishableLayer that is not a Layer leaves the field null
            // rather than throwing.
            this.layer = layer as Layer;
            this.publishInfo = publishInfo;
            this.publishParameters = publishParameters;
        }

        /// <summary>
        /// Publishes a layer on an ArcGIS Server deployment (Portal for ArcGIS).
        /// </summary>
        /// <param name="onCompleted">This method should be called upon successful completion of the method.</param>
        /// <param name="onFailed">This method should be called upon failure of the method.</param>
        public void PublishLayerOnPortal(Action onCompleted = null, Action<Exception> onFailed = null)
        {
            // GetPublishParameters returns null for layers that are neither polygon nor point, so
            // this check is how such layers fail; onFailed runs before any status is set.
            if (publishParameters == null)
            {
                ApplicationUtils.SafeInvoke(onFailed, new Exception("Invalid Layer"));
                return;
            }
            // The service is named from the sanitized title, and the same title is passed
            // separately to the publisher.
            publishParameters.Name = publishInfo.SanitizedTitle;

            // Set publish status
            ApplicationUtils.ThreadSafeInvoke(layer, () =>
            {
                LayerExtensibility.SetPublishMessage(layer, String.Format(Resources.Strings.PublishingLayer, publishInfo.SanitizedTitle));
                LayerExtensibility.SetPublishStatus(layer, PublishStatus.Uploading);
            });

            // The private overload reports only the outcome; these wrappers turn it into the
            // layer's Success or Failure status before forwarding to the caller's callback.
            PublishLayerOnPortal(publishParameters, 
                () =>
                {
                    // Set publish status
                    ApplicationUtils.ThreadSafeInvoke(layer, () =>
                    {
                        LayerExtensibility.SetPublishMessage(layer, Resources.Strings.LayerSuccessfullyPublishedAccessLayerDetailsThroughRibbonOrContextMenu);
                        LayerExtensibility.SetPublishStatus(layer, PublishStatus.Success);
                    });
                    ApplicationUtils.SafeInvoke(onCompleted);
                },
                (Exception error) =>
                {
                    // Set publish status
                    ApplicationUtils.ThreadSafeInvoke(layer, () =>
                    {
                        LayerExtensibility.SetPublishMessage(layer, error.Message);
                        LayerExtensibility.SetPublishStatus(layer, PublishStatus.Failure);
                    });
                    if (onFailed != null)
                    {
                        ApplicationUtils.SafeInvoke(onFailed, error);
                    }
                });
        }


        /// <summary>
        /// Publises a layer (on ArcGIS Online).
        /// </summary>
        /// <param name="onCompleted">This method should be called upon successful completion of the method.</param>
        /// <param name="onFailed">This method should be called upon failure of the method.</param>
        public void PublishLayer(Action onCompleted = null, Action<Exception> onFailed = null)
        {
            // On a Portal deployment the whole request goes to the Portal path, which sends no CSV
            // and always copies features after the service is created.
            if (Five20Environment.ArcGISOnline.IsPortal)
            {
                PublishLayerOnPortal(onCompleted, onFailed);
                return;
            }
            if (publishParameters == null)
            {
                ApplicationUtils.SafeInvoke(onFailed, new Exception("Invalid Layer"));
                return;
            }
            publishParameters.Name = publishInfo.SanitizedTitle;

            // Polygons are not sent as CSV rows. For a polygon layer the CSV holds only the
            // header, and the same flag later tells the private PublishLayer to copy the features
            // into the new service.
            bool onlyHeaders = LayerHelper.GetGeometryType(layer) == GeometryType.Polygon;
            // Built before the status changes, so the CSV reflects the graphics present at the
            // moment of the call.
            string serializedGraphics = GenerateCSV(onlyHeaders);

            // Set publish status
            ApplicationUtils.ThreadSafeInvoke(layer, () =>
            {
                LayerExtensibility.SetPublishMessage(layer, String.Format(Resources.Strings.PublishingLayer, publishInfo.SanitizedTitle));
                LayerExtensibility.SetPublishStatus(layer, PublishStatus.Uploading);
            });

            // onlyHeaders doubles as addFeaturesAfterPublishing. Example: a point layer sends
            // every row in the CSV and completes as soon as the service exists; a polygon layer
            // sends one header line and then copies its graphics in batches.
            PublishLayer(serializedGraphics, publishParameters, onlyHeaders,
                () =>
                {
                    // Set publish status
                    ApplicationUtils.ThreadSafeInvoke(layer, () =>
                    {
                        LayerExtensibility.SetPublishMessage(layer, Resources.Strings.LayerSuccessfullyPublishedAccessLayerDetailsThroughRibbonOrContextMenu);
                        LayerExtensibility.SetPublishStatus(layer, PublishStatus.Success);
                    });
                    ApplicationUtils.SafeInvoke(onCompleted);
                },
                (Exception error) =>
                {
                    // Set publish status
                    ApplicationUtils.ThreadSafeInvoke(layer, () =>
                    {
                        LayerExtensibility.SetPublishMessage(layer, error.Message);
                        LayerExtensibility.SetPublishStatus(layer, PublishStatus.Failure);
                    });
                    if (onFailed != null)
                    {
                        ApplicationUtils.SafeInvoke(onFailed, error);
                    }
                }
            );
        }

        /// <summary>
        /// Updates a published layer (on ArcGIS Online).
        /// </summary>
        /// <param name="onlyUpdateSharing">Indicates what publishing settings should be updated.</param>
        /// <param name="fieldMapping">The dictionary that maps field names [key] to the corresponding graphic attributes[value].</param>
        /// <param name="onComplete">This method should be called upon successful completion of the method.</param>
        /// <param name="onFailed">This method should be called upon failure of the method.</param>
        public void UpdateLayer(bool onlyUpdateSharing, IDictionary<string, string> fieldMapping = null, Action onComplete = null, Action<Exception> onFailed = null)
        {
            // Both values are written only by a successful publish, so an update of a layer that
            // was never published ends here.
            if (publishInfo.ItemId == null || publishInfo.ServiceUrl == null)
            {
                ApplicationUtils.SafeInvoke(onFailed, new Exception("ServiceUrl and/or ItemId unset"));
                return;
            }

            // Set publish status
            SetPublishStatus(PublishStatus.Uploading, string.Format(Resources.Strings.UpdatingLayer, publishInfo.Title));

            // Groups are unshared first, and sharing is applied only after the unshare request
            // reports no error; a failed unshare stops the update.
            if (publishInfo.UnShareWithGroups != null && publishInfo.UnShareWithGroups.Length > 0)
            {
                Five20Environment.ArcGISOnline.Content.UnshareItem(publishInfo.ItemId, publishInfo.UnShareWithGroups, delegate(object s, RequestEventArgs e)
                {
                    if (e.Error == null)
                    {
                        UpdateLayerInternal(onlyUpdateSharing, fieldMapping, onComplete, onFailed);
                    }
                    else
                    {
                        SetPublishStatus(PublishStatus.Failure, e.Error.Message);
                        ApplicationUtils.SafeInvoke(onFailed, e.Error);
                    }
                });
            }
            else
            {
                UpdateLayerInternal(onlyUpdateSharing, fieldMapping, onComplete, onFailed);
            }
        }

        /// <summary>
        /// Applies the current sharing flags and groups. When onlyUpdateSharing is false it then
        /// clears the service at ServiceUrl and reloads it from the layer's present graphics, using
        /// the caller's fieldMapping.
        /// </summary>
        private void UpdateLayerInternal(bool onlyUpdateSharing, IDictionary<string, string> fieldMapping, Action onComplete, Action<Exception> onFailed)
        {
            Five20Environment.ArcGISOnline.Content.ShareItem(publishInfo.ItemId, publishInfo.IsShareWithEveryone, publishInfo.IsShareWithOrganization, publishInfo.ShareWithGroups, delegate(object s, RequestEventArgs e)
            {
                if (e.Error == null)
                {
                    // A sharing-only update ends here without touching the service's features.
                    if (onlyUpdateSharing)
                    {
                        SetPublishStatus(PublishStatus.Success);
                        ApplicationUtils.SafeInvoke(onComplete);
                    }
                    else
                    {
                        ApplicationUtils.ThreadSafeInvoke(layer, () =>
                        {
                            // Graphics are read through ThreadSafeInvoke on the layer. A layer
                            // type that GetGraphics does not handle yields null, and the copy step
                            // is skipped.
                            IEnumerable<Graphic> graphics = GetGraphics();
                            if (graphics != null)
                            {
                                PublishLayerHelper.CopyFeaturesToFeatureLayer(publishInfo.ServiceUrl, true, graphics, fieldMapping, () =>
                                {
                                    // Set publish status
                                    SetPublishStatus(PublishStatus.Success);
                                    ApplicationUtils.SafeInvoke(onComplete);

                                }, (Exception error) =>
                                {
                                    // Set publish status
                                    SetPublishStatus(PublishStatus.Failure, error.Message);
                                    ApplicationUtils.SafeInvoke(onFailed, error);
                                }, false);
                            }
                        });
                    }
                }
                else
                {
                    SetPublishStatus(PublishStatus.Failure, e.Error.Message);
                    ApplicationUtils.SafeInvoke(onFailed, e.Error);
                }
            });
        }

        /// <summary>
        /// Only GraphicsLayer and HeatMapFeatureLayer sources are supported. Every other layer
        /// returns null, and each caller treats that as nothing to copy.
        /// </summary>
        private IEnumerable<Graphic> GetGraphics()
        {
            if (layer is GraphicsLayer)
            {
                return LayerHelper.GetGraphics((GraphicsLayer)layer);
            }
            else if (layer is HeatMapFeatureLayer)
            {
                return ((HeatMapFeatureLayer)layer).GetGraphics();
            }
            return null;
        }

        /// <summary>
        /// Unpublishes and deletes a layer that has already been published.
        /// </summary>
        /// <param name="onComplete">This method should be called upon successful completion of the method.</param>
        /// <param name="onFailed">This method should be called upon failure of the method.</param>
        public void DeleteLayer(Action onComplete = null, Action<Exception> onFailed = null)
        {
            if (publishInfo.ItemId == null)
            {
                ApplicationUtils.SafeInvoke(onFailed, new Exception("ItemId unset"));
                return;
            }

            // Only the item id is needed to delete; the ContentItem is built just to carry it.
            Five20Environment.ArcGISOnline.Content.Delete(new ContentItem() { Id = publishInfo.ItemId }, delegate(object s, ContentItemEventArgs e)
            {
                if (e.Error != null)
                {
                    ApplicationUtils.SafeInvoke(onFailed, e.Error);
                }
                else
                {
                    ApplicationUtils.SafeInvoke(onComplete);
                }
            });
        }

        /// <summary>
        /// Republishes a layer if it was already published.
        /// </summary>
        /// <param name="onComplete">This method should be called upon successful completion of the method.</param>
        /// <param name="onFailed">This method should be called upon failure of the method.</param>
        public void RePublishLayer(Action onComplete = null, Action<Exception> onFailed = null)
        {
            // Set publish status
            SetPublishStatus(PublishStatus.Uploading, string.Format(Resources.Strings.UpdatingLayer, publishInfo.Title));

            // Republishing deletes the old item first and publishes anew only after the delete
            // succeeds. PublishLayer then overwrites ServiceUrl and ItemId in publishInfo with the
            // new service's values.
            DeleteLayer(() =>
            {
                // Republish the layer
                PublishLayer(onComplete, onFailed);
            }, (Exception error) =>
            {
                // Set publish status
                SetPublishStatus(PublishStatus.Failure, error.Message);
                ApplicationUtils.SafeInvoke(onFailed, error);
            }
            );
        }

        /// <summary>
        /// Loads graphics into the feature service at serviceUrl. It initializes a FeatureLayer,
        /// checks that adding is allowed, clears the service and then saves copies in batches of
        /// 50. enabledEditing marks the internal second attempt made after temporarily granting
        /// create rights, so that attempt cannot grant them again.
        /// </summary>
        internal static void CopyFeaturesToFeatureLayer(string serviceUrl, bool needsToken, IEnumerable<Graphic> graphics, IDictionary<string, string> mappedFields, Action onComplete, Action<Exception> onFailed, bool enabledEditing = false)
        {
            // Materialized once so the batch handlers can index into the list and compare against
            // a fixed count across several asynchronous saves.
            List<Graphic> graphicsList = graphics.ToList();

            FeatureLayer featureLayer = new FeatureLayer();
            featureLayer.Url = serviceUrl;
            featureLayer.Mode = FeatureLayer.QueryMode.OnDemand;

            // Without this flag the layer is left with its default token handling, which is the
            // case on a Portal.
            if (!Five20Environment.ArcGISOnline.IsPortal)
            {
                //do a new login only for ArcGIS Online, this is currently not supported for Portal
                LayerExtensibility.SetUsesAGOLToken(featureLayer, needsToken);
            }

            featureLayer.Initialized += delegate(object s, EventArgs e)
            {
                // On a Portal the mapping may be keyed by field alias, while CopyFeatures looks
                // fields up by name. Example: an entry keyed by alias "Pop" on a field whose
                // FieldName is "POP_1" is moved to key "POP_1" with the same graphic attribute.
                // This changes the caller's dictionary in place.
                if (Five20Environment.ArcGISOnline.IsPortal && mappedFields != null && featureLayer.LayerInfo != null && featureLayer.LayerInfo.Fields != null)
                {

                    foreach (Field f in featureLayer.LayerInfo.Fields)
                    {
                        string graphicName;
                        if (f != null && mappedFields.TryGetValue(f.Alias, out graphicName))
                        {
                            mappedFields.Remove(f.Alias);
                            mappedFields[f.FieldName] = graphicName;
                        }
                    }
                }

                if (featureLayer.InitializationFailure == null)
                {
                    // Only a layer that allows adds is loaded directly. Otherwise ArcGIS Online
                    // tries to grant create rights temporarily, and a Portal fails with
                    // PortalCannotUpdate.
                    if (featureLayer.LayerInfo.IsAddAllowed)
                    {
                        // With AutoSave off, added graphics stay local until CopyFeatures calls
                        // SaveEdits, so each batch goes out as one save.
                        featureLayer.AutoSave = false;

                        // Existing features are removed before copying, so an update replaces the
                        // service's data instead of appending to it. A failed clear goes straight
                        // to onFailed.
                        ClearFeatureLayer(serviceUrl, () =>
                        {
                            // Shared by both save handlers and advanced by CopyFeatures through
                            // ref; it is the position of the next graphic to copy.
                            int index = 0;

                            // Each finished save either ends the copy or sends the next batch.
                            // Example: 120 graphics are saved as 0–49, 50–99 and 100–119, and
                            // after the third save the index of 120 triggers onComplete.
                            featureLayer.EndSaveEdits += (s2, e2) =>
                            {
                                if (index >= graphicsList.Count)
                                {
                                    ApplicationUtils.SafeInvoke(onComplete);
                                }
                                else
                                {
                                    CopyFeatures(graphicsList, ref index, mappedFields, featureLayer);
                                }
                            };

                            // A failed save while graphics remain does not stop the copy; the next
                            // batch is still sent. onFailed is raised only when the save that
                            // fails is the last batch.
                            featureLayer.SaveEditsFailed += (s2, e2) =>
                            {
                                if (index >= graphicsList.Count)
                                {
                                    ApplicationUtils.SafeInvoke(onFailed, e2.Error);
                                }
                                else
                                {
                                    CopyFeatures(graphicsList, ref index, mappedFields, featureLayer);
                                }
                            };

                            // The first batch is started only after both handlers are attached, so
                            // no save result is missed.
                            CopyFeatures(graphicsList, ref index, mappedFields, featureLayer);

                        }, onFailed);
                    }
                    else if (!Five20Environment.ArcGISOnline.IsPortal)
                    {
                        // First attempt on a layer that does not allow adds: read the service's
                        // current capabilities so they can be restored later.
                        if (!enabledEditing)
                        {
                            ArcGISService.GetServiceInfoAsync(serviceUrl, null, delegate(object s2, ServiceEventArgs e2)
                            {
                                FeatureLayerService service = e2.Service as FeatureLayerService;
                                if (service != null)
                                {
                                    // Sets the capabilities to "Query,Create" and repeats the copy
                                    // with enabledEditing true. The original capabilities and
                                    // HasStaticData value are then restored on both success and
                                    // failure of the copy. Every failure along this chain is
                                    // reported as FailedToUpdateLayer, and the underlying error is
                                    // dropped.
                                    FeatureLayerService.SetCapabilities(serviceUrl, "Query,Create", false, () => ApplicationUtils.UIInvoke(() => PublishLayerHelper.CopyFeaturesToFeatureLayer(serviceUrl, needsToken, graphics, mappedFields, () => FeatureLayerService.SetCapabilities(serviceUrl, service.Capabilities, service.HasStaticData, onComplete, error => ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToUpdateLayer))),
                                        error => FeatureLayerService.SetCapabilities(serviceUrl, service.Capabilities, service.HasStaticData, () => ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToUpdateLayer)),
                                        error2 => ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToUpdateLayer))), true)
                                        ),
                                         (error) => ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToUpdateLayer))
                                    );
                                }
                                else
                                {
                                    ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToUpdateLayer));
                                }
                            });
                        }
                        else
                        {
                            // Reached on the second attempt when create rights were granted but
                            // the layer still does not allow adds, which ends the retry instead of
                            // looping.
                            ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToUpdateLayer));
                        }
                    }
                    else
                    {
                        ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.PortalCannotUpdate));
                    }
                }
            };

            // Reports the layer's own initialization error when one is available, and otherwise a
            // generic update failure.
            featureLayer.InitializationFailed += delegate(object s, EventArgs e)
            {
                ApplicationUtils.SafeInvoke(onFailed, featureLayer.InitializationFailure ?? new Exception(Resources.Strings.FailedToUpdateLayer));
            };
            featureLayer.Initialize();
        }

        /// <summary>
        /// Adds graphics starting at index to the feature layer until the position reaches the next
        /// multiple of 50 or the list ends, then calls SaveEdits once. The new position is written
        /// back through index so that the save handlers resume from it.
        /// </summary>
        private static void CopyFeatures(IList<Graphic> graphics, ref int index, IDictionary<string, string> mappedFields, FeatureLayer featureLayer)
        {
            // A ref parameter cannot be captured by the lambda, so the position is tracked in a
            // local copy and assigned back at the end.
            int _index = index;

            ApplicationUtils.ThreadSafeInvoke(featureLayer, () =>
            {
                while (_index < graphics.Count)
                {
                    Graphic graphic = graphics[_index];
                    // Each copy keeps only the geometry and the mapped attributes, never the
                    // source graphic's other attributes.
                    Graphic f = new Graphic() { Geometry = graphic.Geometry };
                    if (mappedFields != null)
                    {
                        // For each service field, the mapping names the graphic attribute to read.
                        // Fields with no entry, an empty entry or an attribute missing on the
                        // graphic are left unset. With a null mapping only geometry is sent.
                        foreach (Field field in featureLayer.LayerInfo.Fields)
                        {
                            string value;
                            if (mappedFields.TryGetValue(field.Name, out value) && !string.IsNullOrEmpty(value) && graphic.Attributes.ContainsKey(value))
                            {
                                f.Attributes[field.Name] = graphic.Attributes[value];
                            }
                        }
                    }

                    // A graphic the layer rejects is skipped silently, and the position still
                    // advances past it.
                    try
                    {
                        featureLayer.Graphics.Add(f);
                    }
                    catch { }

                    // The pre-increment counts the graphic just handled. Starting from 0, the
                    // batch stops after indices 0–49, with _index equal to 50.
                    if (++_index % 50 == 0)
                    {
                        break;
                    }
                }

                // Called even when the loop added nothing, such as for an empty list.
                featureLayer.SaveEdits();
            });

            index = _index;
        }

        /// <summary>
        /// Given a layer with graphics returns a  PublishParameters object containing the appropriate publish parameters and layer metadata.
        /// </summary>
        /// <param name="layer">A graphics or a feature layer.</param>
        /// <param name="wkid">The WKID of the spatial reference of the point layer.  Defaults to Web Mercator.</param>
        /// <param name="latitudeColumnId">The column ID of the latitude field for the point layer.  Overrides auto-detection.</param>
        /// <param name="longitudeColumnId">The column ID of the longitude field for the point layer.  Overrides auto-detection.</param>
        /// <returns>A  PublishParameters object containing the appropriate publish parameters and layer metadata if the layers graphics are Polygons or Points.  Null if neither.</returns>
        public static PublishParameters GetPublishParameters(IPublishableLayer layer, int wkid = 0, string latitudeColumnId = null, string longitudeColumnId = null)
        {
            // Non-graphics layers become null here, and their geometry type is left to LayerHelper
            // to judge.
            GraphicsLayer graphicsLayer = layer as GraphicsLayer;
            PublishParameters p = null;
            GeometryType geometry = LayerHelper.GetGeometryType(graphicsLayer);
            if (geometry == GeometryType.Polygon)
            {
                p = PublishParamsHelper.GetPolygonLayerPublishParameters(graphicsLayer);
            }
            else if (geometry == GeometryType.Point)
            {
                // Zero or a negative WKID falls back to 102100, the Web Mercator default named in
                // the doc comment.
                if (wkid <= 0)
                {
                    wkid = 102100;
                }
                // Explicit latitude and longitude column ids are passed on to override
                // auto-detection.
                p = PublishParamsHelper.GeneratePointLayerPublishParams(graphicsLayer, new SpatialReference(wkid), latitudeColumnId, longitudeColumnId);
            }

            // The Portal capabilities are applied only when parameters were produced; other
            // geometry types still return null.
            if (Five20Environment.ArcGISOnline.IsPortal && p != null)
            {
                //need to set the default capabilities for Portal
                p.LayerInfo.Capabilities = "Create,Delete,Query,Update,Editing";
            }

            return p;
        }

        /// <summary>
        /// Portal publishing sends a JSON service definition with no CSV data. Once the service
        /// exists, the layer's graphics are always copied in with CopyFeaturesToFeatureLayer.
        /// </summary>
        private void PublishLayerOnPortal(PublishParameters publishParams, Action onCompleted, Action<Exception> onFailed)
        {
            PortalPublisher publisher = new PortalPublisher(
                Five20Environment.ConfigurationUrls.Sharing,
                Five20Environment.ArcGISOnline.User.Current.Username);
            // Built from the parameters and the layer, then serialized to the JSON definition that
            // the publisher sends.
            PublishPortalLayerInfo info = new PublishPortalLayerInfo(publishParams, layer);
            string json = info.ToJson();
            publisher.PublishService(json, publishInfo.SanitizedTitle, publishInfo.IsShareWithEveryone, 
                publishInfo.IsShareWithOrganization, publishInfo.ShareWithGroups, (OnPublishServiceComplete o) =>
                {
                    // A null result, a reported error and a missing service URL each fail
                    // separately. The publisher's response text is used as the message when it has
                    // any.
                    if (o == null)
                    {
                        ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToPublishServicePleaseTryAgain));
                        return;
                    }

                    if (o.ErrorOccured)
                    {
                        ApplicationUtils.SafeInvoke(onFailed, new Exception(string.IsNullOrWhiteSpace(o.ResponseText) ? Resources.Strings.ErrorOccuredWhilePublishingService : o.ResponseText));
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(o.ServiceUrl))
                    {
                        ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.ServiceUrlWasNotRetrievedSuccessfully));
                        return;
                    }

                    // The "/0" suffix addresses layer 0 of the new service, which is where
                    // features are copied and which later updates use.
                    publishInfo.ServiceUrl = o.ServiceUrl + "/0";
                    publishInfo.ItemId = o.ItemId;

                    ApplicationUtils.ThreadSafeInvoke(layer, () =>
                    {
                        IEnumerable<Graphic> graphics = GetGraphics();
                        if (graphics != null)
                        {
                            // Maps each publish field name to its graphic attribute. Field names
                            // that repeat would make ToDictionary throw.
                            Dictionary<string, string> fieldMapping = publishParameters.LayerInfo.PublishFields.ToDictionary(k => k.Name, v => v.GraphicAttributeName);
                            PublishLayerHelper.CopyFeaturesToFeatureLayer(publishInfo.ServiceUrl, true, graphics, fieldMapping, () =>
                            {
                                GraphicsLayer graphicsLayer = layer as GraphicsLayer;
                                // A clustering layer stores its portal field names on its Source
                                // graphics layer, not on the wrapper.
                                if (layer is ClusteringEmbeddedFeatureLayer)
                                {
                                    graphicsLayer = ((ClusteringEmbeddedFeatureLayer)layer).Source;
                                }

                                if (graphicsLayer != null)
                                {
                                    // Stores the mapping after CopyFeaturesToFeatureLayer has
                                    // re-keyed it from aliases to service field names, so the
                                    // layer keeps the names the service actually uses.
                                    LayerExtensibility.SetPortalFieldNames(graphicsLayer, fieldMapping);
                                }

                                ApplicationUtils.SafeInvoke(onCompleted);
                            },
                            (Exception error) =>
                            {
                                ApplicationUtils.SafeInvoke(onFailed, error);
                            }, false);
                        }
                    }
                    );
                }, null);
        }

        /// <summary>
        /// Publishes to ArcGIS Online from CSV text with the file type "csv". When
        /// addFeaturesAfterPublishing is set, the graphics are copied into the new service after it
        /// exists, because the CSV held only a header.
        /// </summary>
        private void PublishLayer(string csv, PublishParameters publishParams, bool addFeaturesAfterPublishing, Action onCompleted, Action<Exception> onFailed)
        {
            Publisher publisher = new Publisher(Five20Environment.ArcGISOnline.Url);

            publisher.PublishService(csv, Five20Environment.ArcGISOnline.User.Current.Username, publishParams.ToJson(), publishInfo.SanitizedTitle,
                "csv", publishInfo.IsShareWithEveryone, publishInfo.IsShareWithOrganization, publishInfo.ShareWithGroups,
                (OnPublishServiceComplete o) =>
                {
                    if (o == null)
                    {
                        ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.FailedToPublishServicePleaseTryAgain));
                        return;
                    }

                    if (o.ErrorOccured)
                    {
                        ApplicationUtils.SafeInvoke(onFailed, new Exception(string.IsNullOrWhiteSpace(o.ResponseText) ? Resources.Strings.ErrorOccuredWhilePublishingService : o.ResponseText));
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(o.ServiceUrl))
                    {
                        ApplicationUtils.SafeInvoke(onFailed, new Exception(Resources.Strings.ServiceUrlWasNotRetrievedSuccessfully));
                        return;
                    }

                    publishInfo.ServiceUrl = o.ServiceUrl + "/0";
                    publishInfo.ItemId = o.ItemId;

                    // Point layers arrive with their rows already inside the CSV, so success is
                    // reported as soon as the service URL and item id are stored.
                    if (addFeaturesAfterPublishing)
                    {
                        ApplicationUtils.ThreadSafeInvoke(layer, () =>
                        {
                            IEnumerable<Graphic> graphics = GetGraphics();
                            if (graphics != null)
                            {
                                PublishLayerHelper.CopyFeaturesToFeatureLayer(publishInfo.ServiceUrl, true, graphics,
                                    publishParameters.LayerInfo.PublishFields.ToDictionary(k => k.Name, v => v.GraphicAttributeName),
                                    () =>
                                        {
                                            ApplicationUtils.SafeInvoke(onCompleted);
                                        },
                                    (Exception error) =>
                                        {
                                            ApplicationUtils.SafeInvoke(onFailed, error);
                                        }, false);
                            }
                        }
                        );
                    }
                    else
                    {
                        ApplicationUtils.SafeInvoke(onCompleted);
                    }
                    
                }, null);
        }

        /// <summary>
        /// Completion of the clear is what starts the first batch in CopyFeaturesToFeatureLayer.
        /// </summary>
        private static void ClearFeatureLayer(string serviceUrl, Action onComplete, Action<Exception> onFailed)
        {
            FeatureLayerService.Clear(serviceUrl, onComplete, onFailed);
        }

        private string GenerateCSV(bool onlyHeaders)
        {
            // The header is the comma-joined names of all publish fields, in their declared order.
            StringBuilder sb = new StringBuilder();


            //Set up the header names
            sb.Append(publishParameters.LayerInfo.PublishFields.Select(p => p.Name).Aggregate((s1, s2) => s1 + "," + s2));
            sb.AppendLine();

            if (onlyHeaders == false)
            {
                // Any coordinate field marks a point layer, whose rows end with the Y and X of
                // each graphic.
                bool pointsOnly = publishParameters.LayerInfo.PublishFields.Any(p => p.IsCoordinateField);
                IEnumerable<Graphic> graphics = GetGraphics();
                if (graphics != null)
                {
                    foreach (Graphic graphic in graphics)
                    {

                        // Non-coordinate values are written with the invariant culture, and a
                        // missing attribute gives an empty cell. DefaultIfEmpty makes the result
                        // null instead of throwing when there are no non-coordinate fields.
                        string dataFields = publishParameters.LayerInfo.PublishFields
                            .Where(p => !p.IsCoordinateField)
                            .Select(p => (graphic.Attributes.ContainsKey(p.GraphicAttributeName)
                                            ? ApplicationUtils.GetWriteableValue(graphic.Attributes[p.GraphicAttributeName], p.Type, true, CultureInfo.InvariantCulture, false)
                                            : string.Empty))
                                .DefaultIfEmpty()
                                .Aggregate((s1, s2) => s1 + "," + s2);

                        sb.Append(dataFields);

                        // Example: non-coordinate fields Name and Pop plus two coordinate fields,
                        // with a graphic {Name: A, Pop: 5} at X=10, Y=20, give the row
                        // "A,5,20,10". Y comes first, then X.
                        if (pointsOnly)
                        {
                            // No separating comma is added when dataFields is null, so a
                            // coordinates-only row starts with Y.
                            if (dataFields != null)
                            {
                                sb.Append(",");
                            }

                            MapPoint point = graphic.Geometry as MapPoint;
                            if (point != null)
                            {
                                sb.AppendFormat("{0},{1}", point.Y.ToString(CultureInfo.InvariantCulture), point.X.ToString(CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                // A graphic that is not a MapPoint still gets two empty coordinate
                                // cells, which keeps the row's column count.
                                sb.Append(",");
                            }
                        }
                        sb.AppendLine();
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// A null message is passed on as it is. The message and the status are set together in one
        /// ThreadSafeInvoke call on the layer.
        /// </summary>
        private void SetPublishStatus(PublishStatus status, string message = null)
        {
            ApplicationUtils.ThreadSafeInvoke(layer, () =>
            {
                // Set publish status
                LayerExtensibility.SetPublishMessage(layer, message);
                LayerExtensibility.SetPublishStatus(layer, status);
            });
        }
    }
}

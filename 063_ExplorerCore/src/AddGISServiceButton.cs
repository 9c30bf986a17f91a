/*
 * Adds the services picked in the add-services wizard to the map as layers. After the dialog
 * returns OK, one branch chosen by the connection type opens WMS, IMS, ArcGIS Server or GeoRSS
 * layers. Each layer is inserted at the top of the map inside one edit operation, while a progress
 * message names the current service. A failure doesn't stop the loop; it becomes one message line
 * instead. Once the progress helper and edit operation are disposed, the failures are shown
 * together, the added layers are selected and revealed, and a lone new layer may be zoomed to.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;

using Application = ESRI.ArcGIS.Desktop.Framework.Application;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    internal class AddGISServiceButton : Button
    {
        #region Methods

        protected override void OnClick()
        {
            AddServicesWizard form = new AddServicesWizard();
            // Any dialog result other than OK ends the click with no change to the map; the
            // combined browse flags widen what the wizard can list.
            if (form.ShowDialog(Application.Window, AGSBrowseTypes.All | AGSBrowseTypes.Portal | AGSBrowseTypes.Localhost) != DialogResult.OK) return;

            // Layers that opened, in the order they were added; used after the loop for selection
            // and zoom.
            List<Layer> newLayers = new List<Layer>();
            // One message line per failure; an entry may be empty, which adds nothing visible to
            // the final message.
            List<string> badLayers = new List<string>();

            // Both scopes end before the error dialog appears, so the progress window is gone by
            // then and all inserts belong to a single edit operation.
            using (ProgressHelper progressHelper = new ProgressHelper(Application.Name, Properties.Resources.AddingGISService, Properties.Resources.AddingServiceMsg))
            using (AppCore.Current.StartEditOperation())
            {
                #region Wms

                // Exactly one branch runs, picked by the wizard's connection type; any type not
                // handled by another branch is treated as a server connection.
                if (form.Connection.ConnectionType == ConnectionInfoType.Wms)
                {
                    // One WMS layer per chosen entry, all from the same connection URL;
                    // SubServiceName picks the layer inside the service.
                    foreach (ImsWmsServiceInfo imsWmsInfo in form.ImsServiceInfos)
                    {
                        try
                        {
                            progressHelper.UpdateMessage(imsWmsInfo.ServiceName);

                            // Stays empty when no stored password exists, so the service is opened
                            // with an empty password.
                            string password = "";
                            if (form.Connection.Password != null && form.Connection.Password.Length > 0)
                            {
                                password = EncryptionHelper.Decrypt(form.Connection.Password);

                                // When the decrypted text begins with the connection URL, that
                                // prefix is cut off; with a 20-character URL, the password is the
                                // text from index 20 on.
                                if (password.StartsWith(form.Connection.URL))
                                    password = password.Remove(0, form.Connection.URL.Length);
                            }

                            // The URL is parsed again for each service; a malformed URL throws a
                            // non-connection exception and lands in the generic catch.
                            ServiceLayer wms = ServiceLayer.OpenWms(new Uri(form.Connection.URL), imsWmsInfo.SubServiceName, form.Connection.Username, password);
                            newLayers.Add(wms);
                            // Index 0 puts each new layer above the earlier ones: opening A and
                            // then B leaves B at the top of the map with A just below it.
                            AppCore.Current.Map.ChildItems.Insert(0, wms);
                        }
                        catch (ConnectionException ex)
                        {
                            // A coordinate-system failure records the name with an
                            // unknown-coordinate-system note; any other connection error uses the
                            // generic unable-to-add text.
                            if (Util.IsCoordinateSystemException(ex))
                                badLayers.Add(imsWmsInfo.SubServiceName + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                            else
                            {
                                string badLayer = string.Format(Properties.Resources.UnableToAddService, imsWmsInfo.ServiceName);
                                badLayers.Add(badLayer);
                            }
                        }
                        catch
                        {
                            // Every other exception is caught too, so one bad service never aborts
                            // the rest of the list.
                            string badLayer = string.Format(Properties.Resources.UnableToAddService, imsWmsInfo.ServiceName);
                            badLayers.Add(badLayer);
                        }
                    }
                }

                #endregion

                #region Ims

                else if (form.Connection.ConnectionType == ConnectionInfoType.Ims)
                {
                    // Same flow as the WMS branch, except that the layer is opened by ServiceName.
                    foreach (ImsWmsServiceInfo imsWmsInfo in form.ImsServiceInfos)
                    {
                        try
                        {
                            progressHelper.UpdateMessage(imsWmsInfo.ServiceName);

                            string password = "";
                            if (form.Connection.Password != null && form.Connection.Password.Length > 0)
                            {
                                password = EncryptionHelper.Decrypt(form.Connection.Password);

                                if (password.StartsWith(form.Connection.URL))
                                    password = password.Remove(0, form.Connection.URL.Length);
                            }

                            ServiceLayer ims = ServiceLayer.OpenIms(new Uri(form.Connection.URL), imsWmsInfo.ServiceName, form.Connection.Username, password);
                            newLayers.Add(ims);
                            AppCore.Current.Map.ChildItems.Insert(0, ims);
                        }
                        catch (ConnectionException ex)
                        {
                            if (Util.IsCoordinateSystemException(ex))
                                badLayers.Add(imsWmsInfo.SubServiceName + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                            else
                            {
                                string badLayer = string.Format(Properties.Resources.UnableToAddService, imsWmsInfo.ServiceName);
                                badLayers.Add(badLayer);
                            }
                        }
                        catch
                        {
                            string badLayer = string.Format(Properties.Resources.UnableToAddService, imsWmsInfo.ServiceName);
                            badLayers.Add(badLayer);
                        }
                    }
                }

                #endregion

                #region ArcGIS Server

                else if (form.Connection.ConnectionType != ConnectionInfoType.GeoRss)
                {
                    // Decrypted once before the loop, because every server object here shares this
                    // connection's credentials.
                    string password = "";
                    if (form.Connection.Password != null && form.Connection.Password.Length > 0)
                    {
                        password = EncryptionHelper.Decrypt(form.Connection.Password);

                        if (password.StartsWith(form.Connection.URL))
                            password = password.Remove(0, form.Connection.URL.Length);
                    }

                    // Each object is tested against the server types below in turn; an object that
                    // matches none of them is skipped without any message.
                    foreach (AGSObject agsObject in form.AGSObjects)
                    {
                        progressHelper.UpdateMessage(agsObject.Name);

                        // Reset for each object and assigned only when an open call returns.
                        ServiceLayer service = null;

                        if (agsObject is AGSImageServer)
                        {
                            try
                            {
                                // Image services open through their own call; the map, globe and
                                // feature services below use matching calls with the same URL and
                                // credentials.
                                service = ServiceLayer.OpenImageServer(new Uri(form.Connection.URL), agsObject.Name, form.Connection.Username, password);
                                newLayers.Add(service);
                                AppCore.Current.Map.ChildItems.Insert(0, service);
                            }
                            catch(ConnectionException ex)
                            {
                                if(Util.IsCoordinateSystemException(ex))
                                    badLayers.Add(agsObject.Name + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                                else
                                {
                                    string badLayer = string.Format(Properties.Resources.UnableToAddService, agsObject.Name);
                                    badLayers.Add(badLayer);
                                }
                            }                            
                            catch
                            {
                                string badLayer = string.Format(Properties.Resources.UnableToAddService, agsObject.Name);
                                badLayers.Add(badLayer);
                            }
                        }
                        else if (agsObject is AGSMapServer)
                        {
                            try
                            {                                
                                service = ServiceLayer.OpenMapServer(new Uri(form.Connection.URL), agsObject.Name, form.Connection.Username, password);
                                newLayers.Add(service);
                                AppCore.Current.Map.ChildItems.Insert(0, service);
                            }
                            catch(ConnectionException ex)
                            {
                                if (Util.IsCoordinateSystemException(ex))
                                    badLayers.Add(agsObject.Name + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                                else
                                {
                                    string badLayer = string.Format(Properties.Resources.UnableToAddService, agsObject.Name);
                                    badLayers.Add(badLayer);
                                }
                            }                            
                            catch
                            {
                                string badLayer = string.Format(Properties.Resources.UnableToAddService, agsObject.Name);
                                badLayers.Add(badLayer);
                            }
                        }
                        else if (agsObject is AGSGlobeService)
                        {
                            // A single globe service is opened by its parent server name plus its
                            // own name.
                            AGSGlobeService globeService = agsObject as AGSGlobeService;

                            try
                            {                                
                                service = ServiceLayer.OpenGlobeServer(new Uri(form.Connection.URL), globeService.ParentName, globeService.Name, form.Connection.Username, password);
                                newLayers.Add(service);
                                AppCore.Current.Map.ChildItems.Insert(0, service);
                            }
                            catch(ConnectionException ex)
                            {
                                if (Util.IsCoordinateSystemException(ex))
                                    badLayers.Add(globeService.Name + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                                else
                                {
                                    string badLayer = string.Format(Properties.Resources.UnableToAddService, globeService.Name);
                                    badLayers.Add(badLayer);
                                }
                            }                            
                            catch
                            {
                                string badLayer = string.Format(Properties.Resources.UnableToAddService, globeService.Name);
                                badLayers.Add(badLayer);
                            }
                        }
                        else if (agsObject is AGSGlobeServer)
                        {
                            // The outer try guards the reading of GlobeServices; if that throws,
                            // an empty entry is recorded, which still triggers the dialog but adds
                            // no visible line.
                            try
                            {
                                // A whole globe server expands into one layer per globe service it
                                // holds, and each service has its own error handling.
                                foreach (AGSGlobeService globeService in (agsObject as AGSGlobeServer).GlobeServices)
                                {
                                    try
                                    {
                                        service = ServiceLayer.OpenGlobeServer(new Uri(form.Connection.URL), globeService.ParentName, globeService.Name, form.Connection.Username, password);
                                        newLayers.Add(service);
                                        AppCore.Current.Map.ChildItems.Insert(0, service);
                                    }
                                    catch(ConnectionException ex)
                                    {
                                        if (Util.IsCoordinateSystemException(ex))
                                            badLayers.Add(globeService.Name + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                                        else
                                        {
                                            string badLayer = string.Format(Properties.Resources.UnableToAddService, globeService.Name);
                                            badLayers.Add(badLayer);
                                        }
                                    }                                   
                                    catch
                                    {
                                        string badLayer = string.Format(Properties.Resources.UnableToAddService, globeService.Name);
                                        badLayers.Add(badLayer);
                                    }
                                }
                            }
                            catch
                            {
                                badLayers.Add("");
                            }
                        }
                        else if (agsObject is AGSFeatureServer)
                        {
                            try
                            {                                
                                // Feature services follow the same pattern as map services and are
                                // opened by the object's name.
                                service = ServiceLayer.OpenFeatureServer(new Uri(form.Connection.URL), agsObject.Name, form.Connection.Username, password);
                                newLayers.Add(service);
                                AppCore.Current.Map.ChildItems.Insert(0, service);
                            }
                            catch(ConnectionException ex)
                            {
                                if (Util.IsCoordinateSystemException(ex))
                                    badLayers.Add(agsObject.Name + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
                                else
                                {
                                    string badLayer = string.Format(Properties.Resources.UnableToAddService, agsObject.Name);
                                    badLayers.Add(badLayer);
                                }
                            }
                            catch
                            {
                                string badLayer = string.Format(Properties.Resources.UnableToAddService, agsObject.Name);
                                badLayers.Add(badLayer);
                            }
                        }
                    }
                }

                #endregion

                #region GeoRss

                else if (form.Connection.ConnectionType == ConnectionInfoType.GeoRss)
                {
                    try
                    {
                        // GeoRSS opens the connection URL itself as one layer, with no
                        // credentials; its refresh interval and cache policy come from the wizard.
                        GeoRssLayer geoRssLayer = GeoRssLayer.Open(new Uri(form.Connection.URL));
                        geoRssLayer.RefreshInterval = form.RefreshInterval;
                        geoRssLayer.CachePolicy = form.LayerCachePolicy;
                        newLayers.Add(geoRssLayer);
                        AppCore.Current.Map.ChildItems.Insert(0, geoRssLayer);
                    }
                    catch
                    {
                        // Connection errors are not split out here, so any failure reports the
                        // feed URL.
                        string badLayer = string.Format(Properties.Resources.UnableToAddService, form.Connection.URL);
                        badLayers.Add(badLayer);
                    }
                }

                #endregion
            }

            // Failures A and B yield the header text, then a new line with " -A", then a new line
            // with " -B".
            if (badLayers.Count > 0)
            {
                string message = Properties.Resources.UnableToAddServices;
                foreach (string badLayer in badLayers)
                {
                    // The separator is written only for non-empty entries, so an empty entry
                    // leaves the message unchanged.
                    if (!string.IsNullOrEmpty(badLayer)) message += "\r\n -";
                    message += badLayer;
                }
                MessageBox.Show(Application.Window, message, Application.Name);
            }
            
            if (newLayers.Count > 0)
            {
                // All new layers are selected, and the contents view then scrolls to the first one
                // opened.
                AppCore.Current.SelectedItems.Select(newLayers);
                ContentsDockView.Find().EnsureVisible(newLayers[0]);

                // Zooming happens only when exactly one layer was added and the navigate-on-add
                // setting is on; two or more new layers are only selected.
                if (newLayers.Count == 1 && E3Environment.NavigateOnAdd)
                    MapView.ActiveView.ZoomTo(newLayers[0]);
            }
        }

        #endregion
    }
}

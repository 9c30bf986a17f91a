/*
 * Publishes the current map to ArcGIS Online when the button is clicked. It first checks the map
 * items with a sharing report, then builds unique temporary paths for a map copy and a thumbnail
 * and fetches the user's tags and groups. Once the upload form is confirmed, it saves the map
 * copy, renders a scaled thumbnail, projects the current extent to WGS 1984 and hands everything
 * to UploadHelper. Any upload failure is reported in a message box, and the temporary files are
 * deleted afterwards either way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;

using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Data.Internal;
using ESRI.ArcGISExplorer.Application;

using DADF = ESRI.ArcGIS.Desktop.Framework;
using Geometry = ESRI.ArcGISExplorer.Geometry;

using ExplorerCore.Properties;

namespace ExplorerCore
{
    class UploadMapButton : DADF.Button
    {
        #region Private Constants
        /// <summary>
        /// Type of the online address shown when the upload fails
        /// </summary>
        private const int UploadUrlType = 9;
        #endregion

        #region Protected Methods
        protected override void OnClick()
        {
            SharingReportDialog sharingReportDialog = new SharingReportDialog();
            MapItemCollection mapItems = new MapItemCollection(AppCore.Current.Map.ChildItems);

            // The report dialog appears only when validation fails. Cancel aborts the upload, and
            // any other result carries on.
            if (!sharingReportDialog.ValidateMapItems(mapItems, SharingReportType.MapContent))
            {
                if (sharingReportDialog.ShowDialog(DADF.Application.Window) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // get the path to the current map
            String tempPath = Path.GetFileName(AppCore.Current.Document.Path);
            
            // get a temporary path on the hard drive
            String mapPath = System.IO.Path.GetTempPath();
            
            // add the map file name to the path
            mapPath += tempPath;

            // make sure the path we have is unique
            Util.GetUniqueFileName(ref mapPath);

            // get a temporary location for the map thumbnail //
            String thumbnailPath = System.IO.Path.GetTempPath();
            // The thumbnail is named after the map file without its extension, so a document named
            // Roads.map gives the temp folder plus "Roads.png".
            thumbnailPath += System.IO.Path.GetFileNameWithoutExtension(AppCore.Current.Document.Path);
            thumbnailPath += ".png";

            // The path is passed by ref so that Util.GetUniqueFileName can replace it with a name
            // that is free.
            Util.GetUniqueFileName(ref thumbnailPath);

            List<String> tags;
            Dictionary<string, string> groups;

            // Nothing has been written to disk yet at this point, so returning here leaves no
            // temporary files behind.
            if(!ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineTagsAndGroups(out tags, out groups))
            {
                String displayURL;
                ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(UploadUrlType, out displayURL);

                // When no address is configured, the generic ArcGIS Online resource name is shown
                // in the message instead.
                if (displayURL.Length > 0)
                {
                    MessageBox.Show(DADF.Application.Window, String.Format(Resources.UnableToLogonToArcGISOnline, displayURL), DADF.Application.Name);    
                }
                else
                {
                    MessageBox.Show(DADF.Application.Window, String.Format(Resources.UnableToLogonToArcGISOnline, Resources.ArcGISonline), DADF.Application.Name);
                }
                return;
            }

            // The map file name without its extension is handed to the form along with the fetched
            // tags and groups.
            UploadForm uploadForm = new UploadForm(tags, groups, false, ArcGISOnlineUploadMode.Map, Path.GetFileNameWithoutExtension(AppCore.Current.Document.Path));

            DialogResult r = uploadForm.ShowDialog(DADF.Application.Window);

            if (r == DialogResult.OK)
            {
                // The map copy and the thumbnail are created only after the user confirms with OK,
                // and both are removed by the cleanup block below.
                AppCore.Current.SaveDocument(mapPath);

                // Get a bitmap image of the display
                Bitmap im = MapView.ActiveView.MapDisplay.GetBitmap();
                // Scale the image
                Bitmap scaledImage = GraphicsUtils.ScaleImage(im, 200, 133);
                // Save the image
                scaledImage.Save(thumbnailPath, System.Drawing.Imaging.ImageFormat.Png);
                

                using (UploadHelper helper = new UploadHelper())
                {
                    try
                    {
                        // Get user quotas
                        Int32 totalSizeMB;
                        Int32 uploadedSizeMB;

                        helper.GetUserQuotas(out totalSizeMB, out uploadedSizeMB);

                        // The helper is passed to Upload with the UploadMap callback mode.
                        LayerPackageDownloadHelper downloadHelper = new LayerPackageDownloadHelper(null, PackageCallbackMode.UploadMap);

                        // get the map extent
                        Geometry.Envelope envelope = MapView.ActiveView.MapDisplay.Extent;

                        // project the envelope into WGS1984
                        Geometry.Polygon poly = Geometry.GeometryOperations.Project(envelope.GetPolygon(), Geometry.CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Geometry.Polygon;

                        // If the projection does not yield a polygon, the unprojected display
                        // extent is used as the upload bounds.
                        if (poly != null)
                        {
                            envelope = poly.GetEnvelope();
                        }

                        helper.Upload(mapPath,
                                        uploadForm.Summary,
                                        uploadForm.Description,
                                        uploadForm.Credits,
                                        uploadForm.Tags,
                                        thumbnailPath,
                                        envelope.XMin,
                                        envelope.YMin,
                                        envelope.XMax,
                                        envelope.YMax,
                                        uploadForm.ShareWithEveryone,
                                        uploadForm.Groups,
                                        downloadHelper
                                        );
                    }
                    catch
                    {
                        // The same message is shown for any exception raised while getting quotas,
                        // projecting or uploading, with the address fallback used above.
                        string displayURL;
                        ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(UploadUrlType, out displayURL);

                        if (displayURL.Length > 0)
                        {
                            MessageBox.Show(DADF.Application.Window, String.Format(Resources.UploadInternetError, displayURL), Resources.UploadError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            MessageBox.Show(DADF.Application.Window, String.Format(Resources.UploadInternetError, Resources.ArcGISonline), Resources.UploadError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                
                // Cleanup runs whether the upload succeeded or failed, and any exception during
                // deletion is swallowed.
                try
                {
                    if (File.Exists(mapPath))
                    {
                        File.Delete(mapPath);
                    }

                    if (File.Exists(thumbnailPath))
                    {
                        File.Delete(thumbnailPath);
                    }
                }
                catch { }
                
            }
        }
        #endregion
    }
}

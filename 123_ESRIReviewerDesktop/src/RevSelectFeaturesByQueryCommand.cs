/*
 * Provides a toolbar command that selects features in the focus map from a query the user builds.
 * The command is registered under both the ArcMap and the ArcGIS controls command categories.
 * OnCreate must run first, because it hands the hook to the hook helper, and OnClick reads the map
 * and the active view from that helper. OnClick picks the first feature layer that is valid and
 * selectable, opens a query builder dialog on its feature class, and replaces the map selection
 * with the rows returned. It then redraws the view. Exceptions in registration, OnCreate and
 * OnClick are caught and ignored, so failures produce no message.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;

using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for RevSelectFeaturesByQueryCommand.
    /// </summary>
    [Guid("2EDA4097-5245-41AC-91DA-6CAC3AAFC24B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevSelectFeaturesByQueryCommand : BaseCommand
    {
        #region COM Registration Function(s)

        /// <summary>
        /// Runs when the assembly is registered for COM. If the first call throws, the second is
        /// skipped and the exception is swallowed.
        /// </summary>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            try
            {
                MxCommands.Register(regKey);
                ControlsCommands.Register(regKey);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Mirrors Reg. A failure while unregistering from the ArcMap category skips the controls
        /// category without reporting.
        /// </summary>
        [ComUnregisterFunction()]
        public static void Unreg(string regKey)
        {
            try
            {
                MxCommands.Unregister(regKey);
                ControlsCommands.Unregister(regKey);
            }
            catch (System.Exception)
            {
            }
        }

        #endregion

        #region Class Variables
        /// <summary>
        /// Gets its hook in OnCreate. Until then, FocusMap and ActiveView are not available to
        /// OnClick.
        /// </summary>
        private IHookHelper m_ipHookHelper = new HookHelperClass();
        #endregion

        #region Constructor
        public RevSelectFeaturesByQueryCommand()
        {
            m_caption = ReviewerDesktopDotNet.SelectFeaturesSQLCaption;
            m_category = ReviewerDesktopDotNet.SelectFeaturesSQLCategory;
            m_enabled = true;
            m_helpFile = "";
            m_helpID = 0;
            m_message = ReviewerDesktopDotNet.SelectFeaturesSQLMessage;
            m_name = ReviewerDesktopDotNet.SelectFeaturesSQLName;
            m_toolTip = ReviewerDesktopDotNet.SelectFeaturesSQLToolTip;

            try
            {
                // The bitmap comes from a resource. If loading it fails, the command keeps no
                // image and still constructs.
                m_bitmap = new Bitmap(ReviewerDesktopDotNet.RevSelectFeaturesByQuery);

                if (m_bitmap != null)
                {
                    // The colour of pixel (1,1) is taken as the background and made transparent
                    // throughout the image.
                    m_bitmap.MakeTransparent(m_bitmap.GetPixel(1, 1));
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region overriden command methods
        public override void OnClick()
        {
            try
            {
                //Check if layers exist
                IMap ipMap = m_ipHookHelper.FocusMap;

                // An empty map only shows a message. No dialog opens and the selection is left as
                // it is.
                if (ipMap.LayerCount <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("No Layers found");
                }
                else
                {
                    // A null type filter with recursion on enumerates every layer, including those
                    // nested inside group layers.
                    IEnumLayer ipEnumLayers = ipMap.get_Layers(null, true);
                    for (ILayer ipLayer = ipEnumLayers.Next(); ipLayer != null; ipLayer = ipEnumLayers.Next())
                    {
                        // Layers that are not feature layers, have a broken data source, or are
                        // not selectable are skipped.
                        IFeatureLayer ipFLayer = ipLayer as IFeatureLayer;
                        //If no feature layer, next example
                        if (ipFLayer == null)
                            continue;
                        //If deleted, next example
                        if (!ipFLayer.Valid)
                            continue;
                        //If not selectable, next example
                        if (!ipFLayer.Selectable)
                            continue;

                        //Open a SQLDlg
                        RevQueryBuilderDialog ipDialog = new RevQueryBuilderDialog();
                        // The dialog is parented to the map display window. A cancel, or a result
                        // that is not a feature cursor, gives null, and the loop stops.
                        IFeatureCursor ipFeatureCursor = ipDialog.SelectRows(ipFLayer.FeatureClass as ITable, new System.IntPtr(m_ipHookHelper.ActiveView.ScreenDisplay.hWnd)) as IFeatureCursor;

                        //If User cancels or no features, abort
                        if (ipFeatureCursor == null)
                            break;

                        // The first feature is fetched before the old selection is cleared.
                        // Because of this order, a failing query throws before the existing
                        // selection is lost.
                        IFeature ipFeature = ipFeatureCursor.NextFeature();

                        //Clear previous selection
                        ipMap.ClearSelection();

                        //Select Features
                        while (ipFeature != null)
                        {
                            // Give Windows a little air and keep the Eventlog alive
                            System.Windows.Forms.Application.DoEvents();

                            // Features are added one at a time. The DoEvents call before each one
                            // keeps the window responsive on large result sets.
                            ipMap.SelectFeature(ipFLayer, ipFeature);
                            ipFeature = ipFeatureCursor.NextFeature();
                        }

                        m_ipHookHelper.ActiveView.Refresh();
                        // Only the first eligible layer is ever queried. For example, with layers
                        // A (unselectable), B and C, the dialog opens for B alone.
                        break;
                    }
                }

                // Reached only when no exception occurred above.
                base.OnClick();
            }
            catch (Exception)
            {
            }
        }

        // Called when the command is added to the toolbar
        public override void OnCreate(object hook)
        {
            try
            {
                // Any error while setting the hook is ignored.
                m_ipHookHelper.Hook = hook;
            }
            catch (Exception)
            {
            }
           
        }
        #endregion
    }

}

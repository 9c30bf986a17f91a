/*
 * A map command that lets the user pick a feature class or layer from a catalog dialog and adds it
 * to the focus map as a layer that can't be selected. It draws at 50 percent transparency.
 * OnCreate must run before OnClick, because OnClick reads the focus map through the hook helper
 * that OnCreate sets. OnClick calls BrowseForFeatureClassAndLayer, which returns a layer, an
 * opened dataset or null. OnClick then wraps a bare feature class in a new feature layer before
 * adding it. The static Reg and Unreg methods add the class to, or remove it from, the component
 * categories that make the command available.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

using ESRI.Production.Engine;

using System.Windows.Forms;
using ESRI.ArcGIS.Carto;


namespace ESRI.Production.Desktop
{
    [ClassInterface(ClassInterfaceType.None),
    Guid("01345D8C-695E-4c39-AB18-3941609EC548")]
    public class AddUnselectableDataCommand : BaseCommand
    {
        /// <summary>
        /// Holds the hook given to OnCreate and resolves the focus map from it. Until OnCreate has
        /// run, OnClick has no map to add to.
        /// </summary>
        private IHookHelper m_ipHookHelper = new HookHelperClass();
        #region COM Registration Functions
        /// <summary>
        /// Registers the command in both the ArcMap command category and the controls command
        /// category, so either kind of host can list it. A failure is passed to the shared
        /// exception handler instead of being thrown.
        /// </summary>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            try
            {
                MxCommands.Register(regKey);
                ControlsCommands.Register(regKey); 
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }

        [ComUnregisterFunction()]
        public static void Unreg(string regKey)
        {
            try
            {
                MxCommands.Unregister(regKey);
                ControlsCommands.Unregister(regKey);  
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Caption, message, name, tooltip, category and bitmap all come from the resource class.
        /// No help file or help topic is set.
        /// </summary>
        public AddUnselectableDataCommand()
        {
            m_caption = ProductionSolutionInternalDesktop.AddDataCommandCaption ;
            m_enabled = true;
            m_helpFile = "";
            m_helpID = 0;
            m_message = ProductionSolutionInternalDesktop.AddDataCommandMessage;
            m_name = ProductionSolutionInternalDesktop.AddDataCommandName;
            m_toolTip = ProductionSolutionInternalDesktop.AddDataCommandToolTip;
            m_category = ProductionSolutionInternalDesktop.AddDataCommandCategory;

            try
            {
                m_bitmap = ProductionSolutionInternalDesktop.AddUnselectableDataCommand;
                if (m_bitmap != null)
                {
                }
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        public override void OnClick()
        {
            base.OnClick();
            // A zero window handle means the browse dialog gets no owner window.
            object brwsedObject = this.BrowseForFeatureClassAndLayer(IntPtr.Zero);
            // This layer is used only when the user picks a bare feature class. A picked layer
            // replaces it.
            IFeatureLayer pFeatLayer = new FeatureLayerClass();

            if (brwsedObject != null)
            {
                if (brwsedObject is IFeatureLayer)
                {
                    pFeatLayer = brwsedObject as IFeatureLayer;
                }
                else if (brwsedObject is IFeatureClass)
                {
                    IFeatureClass fc = brwsedObject as IFeatureClass;
                    pFeatLayer.FeatureClass = fc;
                    // With no name set, the layer would appear unnamed in the map, so it takes the
                    // dataset's name.
                    pFeatLayer.Name = (fc as IDataset).Name;
                }
                else
                {
                    // Any other object type that is returned has no feature class to show, so
                    // nothing is added.
                    return;
                }
                // Marking the layer unselectable keeps selection tools, including
                // SelectFeaturesByQueryCommand, from acting on it. Transparency is a percentage,
                // so 50 shows the layer half see-through over the layers below.
                pFeatLayer.Selectable = false;
                (pFeatLayer as ILayerEffects).Transparency = 50;
                m_ipHookHelper.FocusMap.AddLayer(pFeatLayer);
                // AddLayer puts the layer at index 0. Moving it to index LayerCount - 1 puts it
                // last in the map's layer order. For example, with three layers already present,
                // the new one goes from index 0 to index 3.
                m_ipHookHelper.FocusMap.MoveLayer(pFeatLayer, m_ipHookHelper.FocusMap.LayerCount  - 1);
            }
        }

        public override void OnCreate(object hook)
        {
            // Every later use of FocusMap depends on this assignment.
            m_ipHookHelper.Hook = hook ;
        }


        /// <summary>
        /// Returns the Layer object when the user picks a layer item. Otherwise it opens the item's
        /// internal name and returns that object, which is what OnClick tests for IFeatureLayer or
        /// IFeatureClass. It returns null on cancel, on a name that can't be resolved, on a
        /// workspace or on any exception.
        /// </summary>
        private object BrowseForFeatureClassAndLayer(IntPtr HWND)
        {
            object pReturnObject = null;
            try
            {
                IGxDialog pGDialog;
                IGxObject gxSelectedObject = CatalogUtilities.BrowseForObject((int)HWND, "Select Feature", "Select", "", new GxFilterDatasetsAndLayersClass(), out pGDialog);

                if (gxSelectedObject != null)
                {
                    if (gxSelectedObject is IGxLayer)
                    {
                        pReturnObject = (gxSelectedObject as IGxLayer).Layer;
                    }
                    else
                    {
                        IName pReturnName = null;
                        pReturnName = gxSelectedObject.InternalObjectName;
                        if (pReturnName != null)
                        {
                            pReturnObject = pReturnName.Open();
                            // A workspace has no features to add as a layer, so picking one counts
                            // the same as picking nothing.
                            if (pReturnObject is IWorkspace)
                            {
                                pReturnObject = null;
                            }
                        }
                    }
                }
                return pReturnObject;
            }
            catch (Exception ex)
            {
                PLTSExceptionHandler.HandleException(ex);
                return null;
            }
        }
    }
}

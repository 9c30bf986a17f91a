/*
 * Provides dataset information for a map data layer. Initialize takes the layer and passes its
 * data source name and layer name to the DatasetInfo base. ContainsValidDatasource asks the layer
 * whether it can use a given name as a source. Update moves the layer to the name now held by the
 * base. Before that it raises the base's dataset-changed event with the old and new datasets. For
 * feature layers that draw with a representation renderer, Update then gives the renderer a
 * representation class when it has none.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("74A75717-AC8C-4638-AFF3-025EF1C8D1F9")]
    public class LayerInfo : DatasetInfo
    {
        /// <summary>
        /// Set only by Initialize. ContainsValidDatasource and Update both read it without a null
        /// check, so Initialize must be called first.
        /// </summary>
        private IDataLayer m_ipLayer = null;

            /// <summary>
            /// The browse filter limits a source picker to datasets, so a layer can only be pointed
            /// at a dataset, not at another layer file.
            /// </summary>
            public LayerInfo()
            {
                // Set Data Source type to DataSourceTypeLayer.
                m_enumDataSourceType = enumDataSourceType.DataSourceTypeLayer;

                // Set the Browse Filter to datasets.
                m_ipBrowseFilter = new GxFilterDatasetsClass();
            }

            #region DatasetInfo Members

            public override bool ContainsValidDatasource(IName ipDatasetName)
            {
                IDataLayer ipDataLayer = m_ipLayer;
                return ipDataLayer.get_DataSourceSupported(ipDatasetName);
            }

            public override void Update()
            {
                // Nothing has changed since the last update, so the layer keeps its current
                // source.
                if (!m_blnDirty)
                {
                    return;
                }
                if (IsValid)
                {
                    IDataset dataset = null;
                    try
                    {
                        // Either side may fail to open, for example a broken old source. Each
                        // failure leaves that dataset null, and the change event is still raised.
                        dataset = m_ipLayer.DataSourceName.Open() as IDataset;
                    }
                    catch (Exception) { }
                    IDataset newDataset = null;
                    try
                    {
                        newDataset = m_ipName.Open() as IDataset;
                    }
                    catch (Exception) { }

                    try
                    {
                        // Listeners learn of the change before the layer is reconnected. An error
                        // from a listener is reported but doesn't stop the reconnect.
                        FireDatasetChanged(dataset, newDataset);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.HandleException("Framework", ex);
                    }

                    try
                    {
                        // Sets the stored source name, then connects the layer to it, so the layer
                        // both records and uses the new dataset.
                        m_ipLayer.DataSourceName = m_ipName;
                        m_ipLayer.Connect(m_ipName);

                        // Only feature layers have a renderer to check for representations.
                        if (!(m_ipLayer is IFeatureLayer))
                        {
                            return;
                        }
                        IRepresentationClass repclass = null;
                        if ((m_ipLayer as IGeoFeatureLayer).Renderer is IRepresentationRenderer)
                        {
                            repclass = ((m_ipLayer as IGeoFeatureLayer).Renderer as IRepresentationRenderer).RepresentationClass;
                        }
                        // With no representation class on the renderer, the code looks one up
                        // through the representation workspace extension of the base's Workspace.
                        // It stops quietly when the extension or any representation is missing.
                        if (repclass == null)
                        {
                            IWorkspaceExtensionManager wemgr = Workspace as IWorkspaceExtensionManager;
                            IUID uidRepWSExt = new UIDClass();
                            uidRepWSExt.Value = "{FD05270A-8E0B-4823-9DEE-F149347C32B6}";
                            IRepresentationWorkspaceExtension repWSExt = wemgr.FindExtension(uidRepWSExt as UID) as IRepresentationWorkspaceExtension;
                            if (repWSExt == null)
                            {
                                return;
                            }
                            if (!repWSExt.get_FeatureClassHasRepresentations((m_ipLayer as IFeatureLayer).FeatureClass))
                            {
                                return;
                            }
                            IEnumDatasetName enumrepname = repWSExt.get_FeatureClassRepresentationNames((m_ipLayer as IFeatureLayer).FeatureClass);
                            enumrepname.Reset();
                            // Takes only the first representation name listed for the feature
                            // class. Any exception in this block, including during the connect, is
                            // swallowed.
                            repclass = (enumrepname.Next() as IName).Open() as IRepresentationClass;
                            ((m_ipLayer as IGeoFeatureLayer).Renderer as IRepresentationRenderer).RepresentationClass = repclass;
                        }
                    }
                    catch (Exception) { }
                }
            }

            /// <summary>
            /// Rejects anything that isn't an IDataLayer with a COMException. The base is then
            /// given the layer's data source name, not the layer itself, and the layer's name as
            /// the display name. The strDisplayName argument is ignored.
            /// </summary>
            public override void Initialize(object ipIUnknown, string strDisplayName, string strDisplayType, string strSource)
            {
                if (!(ipIUnknown is IDataLayer))
                {
                    COMException ipCOMException = new COMException("This is not an IDataLayer", -2147216504);
                    throw ipCOMException;
                }
                m_ipLayer = ipIUnknown as IDataLayer;
                base.Initialize((object)m_ipLayer.DataSourceName, (m_ipLayer as ILayer).Name, strDisplayType, strSource);
            }

            #endregion
    }
}

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;

namespace ESRI.ArcGIS.ReportWriter
{
    /// <summary>
    /// The report's data source as the wizard, viewer and designer see it in the desktop application:
    /// the feature report of the engine, bound to the application whose document holds the layer
    /// or table. Sub-reports it creates are bound to the same application.
    /// </summary>
    internal class FeatureReportInfo : FeatureReport
    {
        private IApplication m_app;
        private bool m_startInEditMode = false;

        public FeatureReportInfo(IApplication app, FeatureReport parentReport)
            : base(parentReport)
        {
            m_app = app;
        }

        public FeatureReportInfo(IApplication app, FeatureReport parentReport, ReportDefinitionFile file)
            : base(parentReport, file)
        {
            m_app = app;
        }

        public FeatureReportInfo(IApplication app, FeatureReport parentReport, IRelationshipClass relationshipClass)
            : base(parentReport, relationshipClass)
        {
            m_app = app;
        }

        public IApplication Application
        {
            get { return m_app; }
        }

        public IMxDocument MxDocument
        {
            get { return m_app == null ? null : m_app.Document as IMxDocument; }
        }

        /// <summary>
        /// Whether the viewer opens the report in the designer instead of running it.
        /// </summary>
        public bool StartInEditMode
        {
            get { return m_startInEditMode; }
            set { m_startInEditMode = value; }
        }

        /// <summary>
        /// Starts the report on the item selected in the table of contents when it is a layer or
        /// table a report can be made from.
        /// </summary>
        public override bool Initialize()
        {
            IMxDocument mxDocument = this.MxDocument;
            if (mxDocument == null || !(mxDocument.CurrentContentsView is IContentsView2))
                return true;

            object item = ((IContentsView2)mxDocument.CurrentContentsView).SelectedItem;
            ILayer layer = item as ILayer;
            if (layer != null)
            {
                if (LayerHelper.IsValidReportLayer(layer))
                    SelectedItem = layer;
            }
            else if (item is IStandaloneTable && ((IStandaloneTable)item).Valid)
                SelectedItem = item;
            return true;
        }

        public override FeatureReport CreateReportObject(FeatureReport parentReport)
        {
            return new FeatureReportInfo(m_app, parentReport);
        }

        public override FeatureReport CreateReportObject(FeatureReport parentReport, ReportDefinitionFile file)
        {
            return new FeatureReportInfo(m_app, parentReport, file);
        }

        public override FeatureReport CreateReportObject(FeatureReport parentReport, IRelationshipClass relationshipClass)
        {
            return new FeatureReportInfo(m_app, parentReport, relationshipClass);
        }

        public override object SafeGetSelectedItemInDocument(object searchItem)
        {
            return FindItemInDocument(this.MxDocument, searchItem);
        }

        /// <summary>
        /// The layer or standalone table in the document's maps that shows the searched table, or
        /// the searched item itself when it is no table or no map shows it.
        /// </summary>
        public static object FindItemInDocument(IMxDocument mxDocument, object searchItem)
        {
            ITable table = searchItem as ITable;
            if (mxDocument == null || mxDocument.Maps == null || table == null || searchItem is ILayer)
                return searchItem;

            IMaps maps = mxDocument.Maps;
            for (int i = 0; i < maps.Count; i++)
            {
                object found = LayerHelper.FindBaseTableInMap(maps[i], table);
                if (found != null)
                    return found;
            }
            return searchItem;
        }
    }
}

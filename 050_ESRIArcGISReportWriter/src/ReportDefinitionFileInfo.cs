using System.Collections.Generic;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;

namespace ESRI.ArcGIS.ReportWriter
{
    /// <summary>
    /// A report definition file (.rdf/.rlf) bound to the open map document: its saved layer or table
    /// is looked for in every map of the document, and the sub-report files it creates are bound
    /// to the same document.
    /// </summary>
    internal class ReportDefinitionFileInfo : ReportDefinitionFile
    {
        private IBasicDocument2 document;

        public ReportDefinitionFileInfo(IBasicDocument2 document)
            : base()
        {
            this.document = document;
        }

        public ReportDefinitionFileInfo(IBasicDocument2 document, ARReport report)
            : base(report)
        {
            this.document = document;
        }

        public ReportDefinitionFileInfo(IBasicDocument2 document, ARReport report, string subreportControl)
            : base(report, subreportControl)
        {
            this.document = document;
        }

        public IBasicDocument2 Document
        {
            get { return document; }
        }

        public override ReportDefinitionFile CreateFileObject()
        {
            return new ReportDefinitionFileInfo(document);
        }

        public override ReportDefinitionFile CreateFileObject(ARReport report)
        {
            return new ReportDefinitionFileInfo(document, report);
        }

        public override ReportDefinitionFile CreateFileObject(ARReport report, string subreportControl)
        {
            return new ReportDefinitionFileInfo(document, report, subreportControl);
        }

        /// <summary>
        /// The layer or standalone table of the document's maps that shows the searched table, or
        /// the searched item itself when no map shows it.
        /// </summary>
        public override object SafeGetSelectedItemInDocument(object searchItem)
        {
            return FeatureReportInfo.FindItemInDocument(document as IMxDocument, searchItem);
        }

        /// <summary>
        /// Looks for the file's layer or table in every map of the document and keeps the best match.
        /// </summary>
        public bool LoadMatchingItem(IMxDocument mxDocument)
        {
            if (mxDocument == null || mxDocument.Maps == null)
            {
                ClearMatchingItem();
                return false;
            }
            bool myDisposeMatchingItem = false;
            if (_disposeMatchinItem)
            {
                _disposeMatchinItem = false;
                myDisposeMatchingItem = true;
            }
            List<MatchingItem> matches = new List<MatchingItem>();
            IMaps maps = mxDocument.Maps;
            for (int i = 0; i < maps.Count; i++)
            {
                if (LoadMatchingItem(maps[i]))
                    matches.Add(matchingItem);
            }
            if (myDisposeMatchingItem)
                _disposeMatchinItem = true;

            matchingItem = GetBestMatch(matches, true);
            return matchingItem != null;
        }
    }
}

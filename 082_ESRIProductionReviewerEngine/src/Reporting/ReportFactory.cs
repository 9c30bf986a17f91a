using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;

using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    ///A utility class that creates reports based off a report XML definition file.
    /// </summary>
    public class ReportFactory
    {
        #region Utilities

        /// <summary>
        /// Reads an ESRI report definition file and creates a Report object from the definition file. 
        /// This Report object can then be populated with data retrieved from a GDB data source.
        /// </summary>
        /// <param name="strDefinitionFile">Path to the XML report definition file.</param>
        /// <param name="ipDataWorkspace">Data workspace to process</param>
        /// <param name="ipMap">Map used by the renderers</param>
        /// <param name="ipTrackCancel"></param>
        /// <param name="ipProcessingErrors"></param>
        /// <returns>A generic type List of report objects.  The report generated contains a specific data source/table definition, columns, groupings and sorting
        /// definitions for how to display the report to its user.  Generic types are preferred as they include more information about errors during construction without 
        /// having to generate .NET exceptions, etc.</returns>
        public List<Report> ReportFromFile(string strDefinitionFile, IWorkspace ipDataWorkspace, IMap ipMap, ITrackCancel ipTrackCancel, IPLTSProcessingErrorCollection ipProcessingErrors)
        {
            // The workspace, cancel tracker and error collection are required and throw before any
            // work starts. The map is not checked because it is only handed to each report's data
            // source for the renderers.
            if (null == ipDataWorkspace)
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipDataWorkspace"));

            if (null == ipTrackCancel)
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipTrackCancel"));

            if (null == ipProcessingErrors)
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors"));

            if (false == File.Exists(strDefinitionFile))
                throw new FileNotFoundException(string.Format(ReviewerEngineDotNet.ReportingDefintionFileNotFound, strDefinitionFile));

            if (null != ipTrackCancel.Progressor)
                ipTrackCancel.Progressor.Message = string.Format(ReviewerEngineDotNet.ReportingProgressLoadingReport, strDefinitionFile);

            XDocument oConfig;

            try
            {
                // A file that cannot be parsed is recorded as an error and returns null, not an
                // empty list, so callers must handle both results.
                oConfig = XDocument.Load(strDefinitionFile);
            }
            catch (Exception err)
            {
                ipProcessingErrors.AddError(err.Message);
                return null;
            }

            // Descendants matches Report elements at any depth under the root, not only its direct
            // children.
            var aReportDefNodes = from el in oConfig.Root.Descendants("Report") select el;

            // A definition with no Report element is recorded as an error, but an empty list is
            // still returned.
            if (0 >= aReportDefNodes.Count())
                ipProcessingErrors.AddError(ReviewerEngineDotNet.ReportingMissingReportElement);

            List<Report> oReports = new List<Report>();

            Report oReport;

            foreach (XElement oReportNode in aReportDefNodes)
            {
                try
                {
                    // Cancel is checked before each report is built, and reports already built are
                    // kept in the returned list.
                    if (false == ipTrackCancel.Continue())
                    {
                        ipProcessingErrors.AddWarning(ReviewerEngineDotNet.ReportingProcessCancelled);
                        break;
                    }

                    oReport = new Report(oReportNode, ipDataWorkspace, ipProcessingErrors);
                    oReport.DataSource.Map = ipMap; // for renderers
                    oReports.Add(oReport);
                }
                catch (Exception err)
                {
                    // A report that fails to build records its message, and the remaining reports
                    // are still processed.
                    ipProcessingErrors.AddError(err.Message);
                }
            }

            return oReports;
        }

        #endregion Utilities
    }//class
}//namespace

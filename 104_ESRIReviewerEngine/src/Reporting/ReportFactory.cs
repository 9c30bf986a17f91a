/*
 * Loads report definitions from an XML file into Report objects. ReportFromFile checks its
 * arguments and that the file exists, parses it, then builds one Report per Report element below
 * the root and gives each report's data source the supplied map. Problems in the file or in a
 * single report are recorded in the processing error collection instead of thrown, and the cancel
 * tracker can stop the loop between reports, keeping the reports built so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;


using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine.Reporting
{
    public class ReportFactory
    {
        #region Constructor
        public ReportFactory()
        {
        }
        #endregion

        #region Method to get report objects
        /// <summary>
        /// Returns null when the file cannot be parsed; otherwise a list that may be empty or hold
        /// fewer reports than the file defines.
        /// </summary>
        public List<Report> ReportFromFile(string strDefinitionFile, 
            IWorkspace ipDataWorkspace, 
            IMap ipMap,
            ITrackCancel ipTrackCancel, 
            IPLTSProcessingErrorCollection ipProcessingErrors)
        {
            List<Report> reports = null;
            XDocument reportDocument = null;
            IEnumerable<XElement> reportElements = null;
            // check for valid input parameters
            if (null == ipDataWorkspace)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipDataWorkspace"));
            }
            if (null == ipTrackCancel)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipTrackCancel"));
            }
            if (null == ipProcessingErrors)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors"));
            }

            // check to see that the definition file exists
            if (!System.IO.File.Exists(strDefinitionFile))
            {
                throw new System.IO.FileNotFoundException(string.Format(ReviewerEngineDotNet.ReportingDefintionFileNotFound, strDefinitionFile));
            }

            // if possible let the user know what is happening
            if (null != ipTrackCancel.Progressor)
            {
                ipTrackCancel.Progressor.Message = string.Format(ReviewerEngineDotNet.ReportingProgressLoadingReport, strDefinitionFile);
            }

            // Open the definition file
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped, no resolver is set, and whitespace-only text is dropped while
                // reading.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                settings.IgnoreWhitespace = true;
                using (XmlReader reader = XmlReader.Create(strDefinitionFile, settings))
                {
                    reportDocument = XDocument.Load(reader);
                }
            }
            catch (Exception ex)
            {
                ipProcessingErrors.AddError(ex.Message);
                return null;
            }

            // Load all Report elements.
            reportElements = from el in reportDocument.Root.Descendants("Report") select el;

            // A file without Report elements is recorded as an error, but an empty list is still
            // returned.
            if (0 >= reportElements.Count())
            {
                ipProcessingErrors.AddError(ReviewerEngineDotNet.ReportingMissingReportElement);
            }

            // Create objects from each report element.
            reports = new List<Report>();
            foreach (XElement reportElement in reportElements)
            {
                // check for user cancelled operation.
                try
                {
                    // Cancellation is checked before each report, so cancelling stops the loop and
                    // keeps the reports already built.
                    if (!ipTrackCancel.Continue())
                    {
                        ipProcessingErrors.AddWarning(ReviewerEngineDotNet.ReportingProcessCancelled);
                        break;
                    }

                    // create a new report and set the workspace and IMap object.
                    Report report = new Report(reportElement, ipDataWorkspace, ipProcessingErrors);
                    // If the report's data source failed to load, it is null here, this line
                    // throws, and the catch records the error and skips the report.
                    // FeatureCountColumn later searches this map for layers and tables, and throws
                    // if it is null.
                    report.DataSource.Map = ipMap;
                    reports.Add(report);
                }
                catch( Exception ex )
                {
                    // A failing report is recorded and the loop moves on to the next one.
                    ipProcessingErrors.AddError(ex.Message);
                }
            }

            // return the list of reports read from the definition file.
            return reports;
        }
        #endregion
    }
}

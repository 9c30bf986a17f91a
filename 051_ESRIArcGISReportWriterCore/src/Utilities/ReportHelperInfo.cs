/*
 * Captures an ARReport's definition so fresh copies of it can be built later. The constructor runs
 * SaveReport, which keeps the report's FeatureReport, name and calculated fields, writes its
 * layout into a MemoryStream, and builds one nested ReportHelperInfo for each subreport control
 * whose report is an ARReport with a FeatureReport. CreateReport makes a new ARReport on the kept
 * FeatureReport, reloads the layout, then fills each subreport control from the nested info saved
 * under that control's name. Dispose releases the nested infos, the calculated fields and the
 * stream.
 */
namespace ESRI.ArcGIS.ReportWriter.Core.Utilities
{
    using ESRI.ArcGIS.ReportWriter.Core.Report;
    using System.Collections.Generic;
    using System.IO;
    using System;

    internal class ReportHelperInfo : IDisposable
    {
        public ReportHelperInfo(ARReport report)
        {
            this.SaveReport(report);
        }

        #region IDisposable Members

        /// <summary>
        ///   Release resources held by this resource
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        ///   Performs the actual release of resources held by this instance
        /// </summary>
        /// <param name = "disposing">
        ///   Indicates whether to release managed resources or not. If true, the method has been called directly or
        /// indirectly by a user's code. Managed and unmanaged resources can be disposed. If false, the method has been
        /// called by the runtime finalizer and only unmanaged resources can be disposed.
        /// </param>
        protected void Dispose(bool disposing)
        {
            // The disposed flag makes later Dispose calls do nothing, and a call with disposing
            // false does nothing at all.
            if (disposing && !this.disposed)
            {
                // Each nested info disposes its own nested infos in turn, so the whole subreport
                // tree is released.
                foreach (var pair in this.subReports)
                {
                    pair.Value.Dispose();
                }
                this.subReports.Clear();

                if (null != this._calculatedFields)
                {
                    this._calculatedFields.Dispose();
                }

                if (this.layoutStream != null)
                {
                    this.layoutStream.Dispose();
                }

                this.layoutStream = null;
                // The feature report is only dropped here, not disposed.
                this.featureReport = null;
                this.disposed = true;

                GC.SuppressFinalize(this);
            }
        }
        #endregion

        public FeatureReport FeatureReport
        {
            get
            {
                return this.featureReport;
            }

            set
            {
                this.featureReport = value;
            }
        }

        public MemoryStream LayoutStream
        {
            get
            {
                // The getter rewinds the stream to 0 so each caller reads the layout from its
                // start.
                if (null != this.layoutStream)
                {
                    this.layoutStream.Position = 0;
                }
                return this.layoutStream;
            }
            set
            {
                this.layoutStream = value;
            }
        }

        public string ReportControlName
        {
            // Holds "rptRelateReport" until SaveReport copies in a non-null report's Name.
            get { return this.reportControlName;}
        }

        public ARReport CreateReport(Guid parentGuid, string subReportControlName)
        {
            // Returns null when nothing was saved or the saved report had no FeatureReport.
            if (null == this.featureReport)
            {
                return null;
            }

            ARReport report = new ARReport(this.featureReport);
            report.ParentReportGUID = parentGuid;
            report.ParentSubControlName = subReportControlName;

            // The layout is loaded before the subreport controls are searched, because
            // RestoreReportLayout finds those controls in the loaded layout.
            this.RestoreReportLayout(report);
            this.RestoreCalculatedFields(report.CalculatedFields);

            return report;
        }

        public void SaveReport(ARReport report)
        {
            if (null == report)
            {
                return;
            }

            // Sets DisposeFeatureReport false on the source report before its FeatureReport is
            // kept and handed to every report CreateReport builds.
            report.DisposeFeatureReport = false;

            this.subReports.Clear();

            this.featureReport = report.FeatureReport;
            if (null != this.featureReport)
            {
                this.featureReport.FromDefinitionFile = true;
            }

            this.reportControlName = report.Name;
            
            this._calculatedFields = report.CalculatedFields;

            this.SaveLayout(report);

            this.SaveSubReports(report);
        }

        public void RestoreReportLayout(ARReport report)
        {
            // Acts only on a report built on this instance's FeatureReport, so a layout is never
            // loaded into a report that uses a different one.
            if (null == report || null == report.FeatureReport || report.FeatureReport != this.featureReport)
            {
                return;
            }

            this.RestoreLayout(report);

            Dictionary<string, DataDynamics.ActiveReports.SubReport> subs =
                new Dictionary<string, DataDynamics.ActiveReports.SubReport>();
            ReportHelper.GetSubReportsControl(report, subs);
            // For example, a control named "sub1" with saved info gets a new report whose
            // ParentReportGUID is this report's GUID and ParentSubControlName is "sub1"; a control
            // with no saved entry keeps its current report.
            foreach (var pair in subs)
            {
                ReportHelperInfo info = null;
                if (this.subReports.TryGetValue(pair.Key, out info) && info != null)
                {
                    pair.Value.Report = info.CreateReport(report.ReportGUID, pair.Key);
                }
            }
        }

        private void SaveSubReports(ARReport report)
        {
            if (null == report)
            {
                return;
            }

            this.subReports.Clear();

            Dictionary<string, DataDynamics.ActiveReports.SubReport> subs =
                new Dictionary<string, DataDynamics.ActiveReports.SubReport>();
            ReportHelper.GetSubReportsControl(report, subs);
            foreach (var pair in subs)
            {
                if (null != pair.Value)
                {
                    ARReport subRep = pair.Value.Report as ARReport;
                    if (null != subRep && null != subRep.FeatureReport)
                    {
                        // The keys come from a dictionary and subReports was just cleared, so Add
                        // cannot meet a duplicate key; the new info's constructor saves that
                        // subreport's own subreports, capturing nested levels.
                        this.subReports.Add(pair.Key,new ReportHelperInfo(subRep));
                    }
                }
            }
        }

        private void RestoreLayout(ARReport report)
        {
            if (null == report || this.layoutStream == null)
            {
                return;
            }

            // Existing section controls are removed before loading, and the stream is rewound
            // because an earlier read may have left it at its end.
            ReportHelper.ClearAllSectionsControls(report);

            this.layoutStream.Position = 0;
            report.LoadLayout(this.layoutStream);

            report.InitFields();
        }

        private void SaveLayout(ARReport report)
        {
            if (null == report)
            {
                return;
            }

            // Any earlier stream is disposed first, so repeated saves hold only the latest layout.
            if (this.layoutStream != null)
            {
                this.layoutStream.Dispose();
            }

            this.layoutStream = new MemoryStream();

            report.SaveLayout(this.layoutStream);            
            // Rewound so the first load reads from the start of the saved layout.
            this.layoutStream.Position = 0;
        }

        private void RestoreCalculatedFields(DataDynamics.ActiveReports.FieldCollection calculatedFields)
        {
            // Runs only when the target already holds at least one field; it then replaces the
            // target's contents with the saved Field objects themselves, not copies.
            if (null == calculatedFields || calculatedFields.Count < 1 || null == this._calculatedFields)
            {
                return;
            }

            calculatedFields.Clear();

            foreach (DataDynamics.ActiveReports.Field fld in this._calculatedFields)
            {
                calculatedFields.Add(fld);
            }
        }

        private MemoryStream layoutStream;
        private ESRI.ArcGIS.ReportWriter.Core.Report.FeatureReport featureReport;
        private DataDynamics.ActiveReports.FieldCollection _calculatedFields;
        private bool disposed;
        /// <summary>
        /// Keyed by subreport control name, matching the keys RestoreReportLayout looks up.
        /// </summary>
        private Dictionary<string, ReportHelperInfo> subReports = new Dictionary<string, ReportHelperInfo>();
        private string reportControlName = "rptRelateReport";

    }
}

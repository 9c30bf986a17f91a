/*
 * Serves as the base class for the program's ActiveReports documents. It hides a set of
 * ActiveReport3 properties from the design-time property browser while leaving them usable in
 * code. Its designer setup adds a detail section, letter-size pages, four named text styles and
 * empty handlers for the main report events, and subclasses run this setup before their own.
 */
using System;
using DataDynamics.ActiveReports.DataSources;
using System.ComponentModel;
using DataDynamics.ActiveReports.ExportFilters;
using System.Drawing.Design;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;

//-----------------------------------------------------------
//--------------  DO NOT CHANGE THIS FILE!-------------------
// Always sub-class ActiveReports3 documents from ReportBase 
//-----------------------------------------------------------
namespace ESRI.ArcGIS.ReportWriter.Report
{
    /// <summary>
    /// Each hiding property only forwards to the base member, so reading or writing it changes the
    /// same ActiveReport3 state. The hiding applies only where the object is typed as ReportBase or
    /// a subclass, because a reference typed as ActiveReport3 reaches the base member directly.
    /// </summary>
    class ReportBase : DataDynamics.ActiveReports.ActiveReport3
    {
        private DataDynamics.ActiveReports.Detail detail;

        public ReportBase()
            : base()
        {
            InitializeComponent();
        }

        // Hide params that aren't currently supported so they are not
        // exposed in the property browser at design time.
        [Browsable(false)]
        public new bool ShowParameterUI
        {
            get { return base.ShowParameterUI; }
            set { base.ShowParameterUI = value; }
        }
        [Browsable(false)]
        public new long MaxPages
        {
            get { return base.MaxPages; }
            set { base.MaxPages = value; }
        }
        [Browsable(false)]
        public new object UserData
        {
            get { return base.UserData; }
            set { base.UserData = value; }
        }
        [Browsable(false)]
        public new string DataMember
        {
            get { return base.DataMember; }
            set { base.DataMember = value; }
        }
        [Browsable(false)]
        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
        [Browsable(false)]
        public new string ScriptLanguage
        {
            get { return base.ScriptLanguage; }
            set { base.ScriptLanguage = value; }
        }
        [Browsable(false)]
        public new string ExpressionErrorMessage
        {
            get { return base.ExpressionErrorMessage; }
            set { base.ExpressionErrorMessage = value; }
        }

        [Browsable(false)]
        public new string Version
        {
            // Getter only, so Version cannot be set through a ReportBase reference.
            get { return base.Version; }
        }

        #region Windows Form Designer generated code

        private void ReportBase_DataInitialize(object sender, EventArgs e)
        {
        }

        private void ReportBase_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
        }

        private void ReportBase_NoData(object sender, EventArgs e)
        {
        }

        private void ReportBase_PageEnd(object sender, EventArgs e)
        {
        }

        private void ReportBase_PageStart(object sender, EventArgs e)
        {
        }

        private void ReportBase_ParameterUIClosed(object sender, bool cancelled)
        {
        }

        private void ReportBase_ReportEnd(object sender, EventArgs e)
        {
        }

        private void ReportBase_ReportStart(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forwards straight to the base Dispose; ReportBase adds nothing to release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportBase));
            this.detail = new DataDynamics.ActiveReports.Detail();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0.4166667F;
            this.detail.Name = "detail";
            // 
            // ReportBase
            // 
            this.MasterReport = true;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.NoData += new EventHandler(ReportBase_NoData);
            this.FetchData += new FetchEventHandler(ReportBase_FetchData);
            this.PageStart += new EventHandler(ReportBase_PageStart);
            this.PageEnd += new EventHandler(ReportBase_PageEnd);
            this.ReportEnd += new EventHandler(ReportBase_ReportEnd);
            this.DataInitialize += new EventHandler(ReportBase_DataInitialize);
            this.ReportStart += new EventHandler(ReportBase_ReportStart);
            this.ParameterUIClosed += new ParameterUIClosedHandler(ReportBase_ParameterUIClosed);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}

/*
 * Runs an ActiveReports report over the rows of a FeatureReport: each FetchData copies one row's
 * values into the report Fields, turning subtype codes and domain codes into their descriptions,
 * and each section Format reformats the values shown by bound controls. The FeatureReport
 * constructor builds Fields and the layout. Every Run overload goes through SafeRun, which
 * prefixes the custom function names with "this.", rebuilds calculated fields, runs the base
 * engine and then resets per-run state. ReportStart creates the data cursor and the per-run
 * caches. Detail formatting applies alternating styles, adds TOC bookmarks and passes the current
 * row and bookmark to child subreports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ReportWriter.Core.Layouts;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;
using ESRI.ArcGIS.ReportWriter.Core.Properties;
using ESRI.ArcGIS.ReportWriter.Core.Styles;

using DataDynamics.ActiveReports;

using System.Diagnostics;

using RWUtils = ESRI.ArcGIS.ReportWriter.Core.Utilities;
using Field = DataDynamics.ActiveReports.Field;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
    internal class ARReport : ActiveReport3, IDisposable
    {
        /// <summary>
        /// Supplies rows, source fields, style, TOC and relationship settings. Set only by the
        /// FeatureReport constructor and nulled on dispose; most run-time handlers dereference it
        /// without a null check.
        /// </summary>
        private FeatureReport m_reportInfo;
        private LayoutHelper m_layoutHelper;
        /// <summary>
        /// Row most recently returned by the FeatureReport in FetchData. Section Format handlers
        /// pass it to subreports as their related object, and SafeRun clears it after every run.
        /// </summary>
        private IRow m_curRow;
        private string m_nullValue = Resources.fieldNULL;  // Used when value is Null. NOTE: Avoids lots of null checks on Strings.
        /// <summary>
        /// Keyed by ReportField.SafeName and rebuilt by InitFields together with this.Fields, so a
        /// control's DataField or a fetched field name finds its ReportField for formatting,
        /// subtype and domain handling.
        /// </summary>
        private Dictionary<string, ReportField> m_dictWizardFields;
        /// <summary>
        /// When false, disposing this report leaves the FeatureReport alive for other reports that
        /// share it.
        /// </summary>
        private bool m_disposeFeatureReport = true;
        /// <summary>
        /// Initialized at ReportStart, draws page information at ReportEnd and is reset after every
        /// run, whether the run succeeded or threw.
        /// </summary>
        private PageNumberHelper m_pageNumberHelper = new PageNumberHelper();
        /// <summary>
        /// Only read when there is no FeatureReport; otherwise StartingPageNumber reads and writes
        /// the FeatureReport's value.
        /// </summary>
        private int m_startingPageNumber = 1;
        private int m_rowCounter;  // Used to generate unique values for the TOC record when a row has no OID.
        /// <summary>
        /// Recreated at each ReportStart from the detail style and the current detail section, then
        /// applied once for every detail Format.
        /// </summary>
        private AlternateStyleHelper m_styleHelper;
        private Dictionary<IDomain, Dictionary<object, string>> m_dictDomainDicts; // Temporary domain dictionaries for the current report. Cleared at end of run.
        /// <summary>
        /// Holds the caller's cancel tracker only while SafeRun is inside base.Run; CanContinue
        /// polls it during ReportStart and every FetchData.
        /// </summary>
        private ITrackCancel m_trackCancel;
        /// <summary>
        /// Copied from FeatureReport.IsSubReport; decides whether the page header, footer and
        /// page-number control are removed, whether the last fetch is traced and which bookmark
        /// format is used.
        /// </summary>
        private bool m_isSubreport;
        public bool IsDirty { get; set; }
        /// <summary>
        /// While this stays empty, a subreport's CalculateBookmark returns no bookmark at all.
        /// </summary>
        private string m_parentBookmark = "";  // Passed from ARReport to SubReport when 1) I'm a SubReport and 2) this is ALSO a SubReport. NOTE:We don't track hierarchy
        private bool disposed = false;
        private ReportPictureManager _reportPictureManager = new ReportPictureManager();

        /// <summary>
        /// A new GUID per instance, exposed through ReportGUID so a subreport can record its parent
        /// in ParentReportGUID.
        /// </summary>
        private Guid m_ReportGUID = System.Guid.NewGuid();
        private Guid m_parentGUID = default(Guid);  // so a SubReport knows its parent
        private string m_parentSubControlName = "";  // so a SubReport knows what control it's bound to.

        /// <summary>
        /// Each constructor call copies the current value into _instanceID and then increments it,
        /// so the first report gets 0, the next 1, and so on.
        /// </summary>
        public static int _nextInstanceID = 0;

        public int _instanceID;

        // Note: We have to override IDisposable because the SDK implementation of Dispose doesn't accept the 
        //       'disposing' argument. 
        /// <summary>
        /// This overrides the Dispose method allowing us to dispose of any 
        /// lingering unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // call our dispose override that accepts the disposing argument.
            //
            Dispose(true);
        }

        /// <summary>
        /// Internal Dispose method allowing us to Dispose the process flow in a controlled manner
        /// </summary>
        /// <param name="disposing"></param>
        private void InternalDispose(bool disposing)
        {
            // The flag makes a second call do nothing. It is set before base.Dispose() so any
            // re-entry into this method through the Dispose(bool) override stops at this guard.
            if (!this.disposed)
            {
                // With disposing false nothing is released and the flag stays unset.
                if (disposing)
                {
                    this.disposed = true;
                    // call the base classes dispose
                    //
                    base.Dispose();

                    if (_reportPictureManager != null)
                        _reportPictureManager.Dispose();

                    _reportPictureManager = null;

                    // ResetDataCursorOrRows runs whether or not the FeatureReport was disposed, so
                    // a shared FeatureReport keeps usable cursors for the next report that runs
                    // over it.
                    if (m_reportInfo != null)
                    {
                        // NOTE: The FeatureReport can be shared with other reports.
                        //       Little Green Dot creates a new report each time and expects the reportInfo to get released.
                        if (m_disposeFeatureReport)
                        {
                            m_reportInfo.Dispose();
                        }

                        // Fixes issue where after tabling, can't print a subsequent TOC report
                        // because all data cursors/rows are closed.
                        m_reportInfo.ResetDataCursorOrRows();
                    }

                    m_reportInfo = null;

                    if (m_layoutHelper != null)
                    {
                        m_layoutHelper.Dispose();
                    }

                    m_layoutHelper = null;

                    // NOTE: Don't release cursor because all we use it for is IReportEngineControl. Can be NULL.
                    m_curRow = null;

                    if (m_dictWizardFields != null)
                        m_dictWizardFields.Clear();

                    m_dictWizardFields = null;

                    m_styleHelper = null;

                    if (m_dictDomainDicts != null)
                        m_dictDomainDicts.Clear();

                    m_dictDomainDicts = null;

                    m_trackCancel = null;

                    m_pageNumberHelper = null;
                }
            }
        }

        /// <summary>
        /// Number of rows delivered to the engine by FetchData in the current run; set to 0 in the
        /// constructor and again at each ReportStart.
        /// </summary>
        public long Fetches
        {
            get;
            set;
        }

        // Control Accessors
        [Browsable(false)]
        public FeatureReport FeatureReport
        {
            get { return m_reportInfo; }
        }

        [Browsable(false)]
        public bool DisposeFeatureReport
        {
            get { return m_disposeFeatureReport; }
            set { m_disposeFeatureReport = value; }
        }

        [Browsable(false)]
        public Detail DetailSection  // Needed for alternate styles and also when moving controls up in a SubReport
        {
            get { return detail; }
        }

        [Browsable(false)]
        public PageHeader ReportPageHeader
        {
            get { return pageHeader; }
        }

        public int StartingPageNumber
        {
            // With a FeatureReport present its value is authoritative, so a number set on the
            // FeatureReport elsewhere is what this property returns.
            get { if (m_reportInfo != null) return m_reportInfo.StartingPageNumber; else return m_startingPageNumber; }
            // The local copy is always updated, so it still applies if the report has no
            // FeatureReport.
            set { m_startingPageNumber = value; if (m_reportInfo != null) m_reportInfo.StartingPageNumber = m_startingPageNumber; }
        }

        [Browsable(false)]
        public bool IsSubReport
        {
            get { return m_isSubreport; }
        }

        [Browsable(false)]
        public Dictionary<string, ReportField> ReportFieldDictionary  // Exposed so I can re-use values for wizard preview
        {
            get { return m_dictWizardFields; }
        }

        // DLL access to the report GUID
        [Browsable(false)]
        public Guid ReportGUID
        {
            get { return m_ReportGUID; }
        }

        [Browsable(false)]
        public Guid ParentReportGUID
        {
            get { return m_parentGUID; }
            set { m_parentGUID = value; }
        }

        [Browsable(false)]
        public String ParentSubControlName
        {
            get { return m_parentSubControlName; }
            set { m_parentSubControlName = value; }
        }

        #region Constructors
        /// <summary>
        /// Licenses the engine, builds the default sections through InitializeComponent, takes a
        /// report name from ReportHelper and caches the document to disk. No Fields or layout are
        /// built here; that only happens in the FeatureReport overload.
        /// </summary>
        public ARReport()
        {
            _instanceID = ARReport._nextInstanceID++;

            // NOTE: The compiler should attempt to inline this method. Don't use ReportHelper.isSubreportCall() here.
            m_isSubreport = false;

            SetLicense(Globals.GetDDL());

            m_reportInfo = null;
            m_layoutHelper = new LayoutHelper();

            Fetches = 0;

            // Required for Windows Form Designer support
            InitializeComponent();

            Name = ReportHelper.GetNextReportName();

            // Generated pages are cached on disk rather than held entirely in memory while the
            // document is built.
            Document.CacheToDisk = true;
        }

        /// <summary>
        /// Order matters here: m_isSubreport must be copied before InitializeSubReport reads it,
        /// and the section add and remove handlers are attached afterwards so the header and footer
        /// removals of a subreport do not run through ARReport_SectionRemoved.
        /// </summary>
        public ARReport(FeatureReport reportInfo)
            : this()
        {
            m_reportInfo = reportInfo;
            if (m_reportInfo != null)
            {
                m_startingPageNumber = m_reportInfo.StartingPageNumber;
                m_isSubreport = m_reportInfo.IsSubReport;
            }

            InitializeSubReport();

            SectionAdded += ARReport_SectionAdded;
            SectionRemoved += ARReport_SectionRemoved;

            // Fields and the wizard dictionary are filled before the layout is created, so
            // CreateLayout and the refresh of bound controls see the source fields.
            InitFields();

            // When FromDefinitionFile is set no layout is generated, leaving the sections created
            // by InitializeComponent untouched here.
            if (!m_reportInfo.FromDefinitionFile)
            {
                m_layoutHelper.CreateLayout(this, m_reportInfo);
                ReportHelper.RefreshBoundControlValues(this, false);
            }
        }
        #endregion

        #region Public Run Methods
        //////////////////////////////////////////////////////////////////////////
        // PUBLIC METHODS
        /// <summary>
        /// This is the only supported method for running a masterReport.
        /// Uses synced Run(bool syncDocument) with syncDocument set to false and passes track cancel
        /// param along so we can cancel an in-process document.
        /// </summary>
        /// <param name="trackCancel"></param>
        public void Run(ITrackCancel trackCancel)
        {
            // The plain base.Run() is used; the cancel tracker is stored by SafeRun for the
            // duration of the run.
            SafeRun(trackCancel, false, false);
        }

        /// <summary>
        /// This method wraps the Run(bool syncDocument) base class method providing some threading protection;  
        /// if BLL classes are called they may ditch report.Document before it is finished being built.
        /// </summary>
        /// <param name="trackCancel"></param>
        /// <param name="syncDocument"></param>
        public void Run(ITrackCancel trackCancel, bool syncDocument)
        {
            // wrap to allow SafeRun handling of report.Document locking.
            //
            SafeRun(trackCancel, true, syncDocument);
        }

        /// <summary>
        /// This is the only supported method for running a masterReport.
        /// Synced Run() method which calls synced Run(bool syncDocument) with syncDocument set to false
        /// </summary>
        public void Run()
        {
            // A null tracker makes CanContinue always return true, so the run cannot be cancelled
            // from outside.
            Run((ITrackCancel)null);
        }

        /// <summary>
        /// This method wraps the built in Run(bool syncDocument) method, threadsafe version, report.Document is stable.
        /// </summary>
        /// <param name="syncDocument"></param>
        public void Run(bool syncDocument)
        {
            Run((ITrackCancel)null, syncDocument);
        }
        //////////////////////////////////////////////////////////////////////////
        #endregion


        public void LoadLayout(Stream stream)
        {
            //NOTE: Why doesn't AR do the next logic (SyncSectionVars)?
            base.LoadLayout(stream);

            // Only this overload repairs calculated fields after loading, using the same stream
            // the layout was read from.
            ReportHelper.RepairCalculatedFields(this, stream);

            // Loaded layouts bring their own section objects, so SyncSectionVars re-points
            // pageHeader, detail and pageFooter at them and hooks the Format handlers each section
            // needs.
            SyncSectionVars();
        }

        public void LoadLayout(string fileName)
        {
            //NOTE: Why doesn't AR do the next logic (SyncSectionVars)?
            base.LoadLayout(fileName);

            SyncSectionVars();
        }

        public void LoadLayout(string fileName, out System.Collections.ArrayList errors)
        {
            base.LoadLayout(fileName, out errors);

            SyncSectionVars();
        }

        public void LoadLayout(Type type, string resourceName)
        {
            base.LoadLayout(type, resourceName);

            SyncSectionVars();
        }

        //////////////////////////////////////////////////////////////////////////
        // PUBLIC METHODS
        public void ApplyFieldMappings(List<string> originalFields, Dictionary<string, string> fieldMap)
        {
            // Nothing is changed when either the original field list or the map is null or empty.
            if ((null == originalFields) || (0 == originalFields.Count))
                return;

            if ((null == fieldMap) || (0 == fieldMap.Count))
                return;

            // Calculated-field formulas are remapped before the controls that may display them.
            ApplyFieldMappingsToCalculatedFields(originalFields, fieldMap);

            // Apply field map
            List<string> addedFields = new List<string>();
            // For each section, controls whose mapped DataField comes back empty are collected and
            // removed after the loop, so the Controls collection is not modified while it is being
            // enumerated.
            foreach (Section section in Sections)
            {
                addedFields.Clear();
                string mappedField;
                List<ARControl> controlsToDelete = new List<ARControl>();
                foreach (ARControl c in section.Controls)
                {
                    // DataField is mapped in data-field mode: if any word in it maps to an empty
                    // name the whole DataField becomes empty and the control is deleted.
                    if (ApplyFieldMappings(c.DataField, true, originalFields, fieldMap, out mappedField))
                    {
                        c.DataField = mappedField;
                        if (mappedField == "")
                        {
                            controlsToDelete.Add(c);
                            continue;
                        }
                    }

                    // Find Labels bound with {}s  
                    Label lb = c as Label;

                    // Label text is mapped in text mode, so only the words that map to an empty
                    // name are dropped and the rest of the caption is kept; an entirely empty
                    // result still deletes the label.
                    if ((lb != null) && ApplyFieldMappings(lb.Text, false, originalFields, fieldMap, out mappedField))
                    {
                        if (mappedField == "")
                            controlsToDelete.Add(c);
                        else
                            lb.Text = mappedField;
                    }
                }

                foreach (ARControl c in controlsToDelete)
                    section.Controls.Remove(c);

                GroupHeader grpHdr = section as GroupHeader;
                // An empty mapped group DataField removes the grouping; a header left with no
                // controls is also collapsed to zero height.
                if ((grpHdr != null) && ApplyFieldMappings(grpHdr.DataField, true, originalFields, fieldMap, out mappedField))
                {
                    grpHdr.DataField = mappedField;

                    // If we're removing the sort and have no children in the section then it's height should go to 0.
                    if ((mappedField == "") && (section.Controls.Count == 0))
                        grpHdr.Height = 0;
                }
            }

            // Recreate fields and refresh the controls.
            ReportHelper.RefreshBoundControlValues(this, false);
        }

        /// <summary>
        /// Only the first Label named lblReportTitle found in section order is changed; if no such
        /// label exists the call does nothing.
        /// </summary>
        public void ApplyReportTitle(string reportTitle)
        {
            // The design time api doesn't support linking to a report title within the dll's resource space,
            // so the title label is set after loading the sections of the ARReport object.
            foreach (Section section in Sections)
            {
                foreach (ARControl ctrl in section.Controls)
                {
                    Label lbl = ctrl as Label;

                    if (lbl != null)
                    {
                        if (ctrl.Name == "lblReportTitle")
                        {
                            lbl.Text = reportTitle;
                            return;
                        }
                    }
                }
            }
        }

        // Global Functions
        public string ESRIGetLeftChars(string value, int count)
        {
            // Null input returns the configured null text instead of throwing.
            if (null == value)
                return m_nullValue;

            // A count at or above the length returns the whole string, e.g. ("Redlands", 20) gives
            // "Redlands", while ("Redlands", 3) gives "Red".
            if (value.Length < count)
                return value;

            // Data corruption shouldn't cause an exception
            try
            {
                // A negative count makes Substring throw; the exception is swallowed and the
                // original string is returned.
                return value.Substring(0, count);
            }
            catch
            {
            }
            return value;
        }

        /// <summary>
        /// Formats a date value for report expressions, with two extra format codes besides the
        /// standard DateTime patterns.
        /// </summary>
        public string ESRIDateFormat(object value, string format)
        {
            if (null == value)
                return m_nullValue;

            // A null or empty format returns the value's ToString() without any date conversion.
            if (String.IsNullOrEmpty(format))
                return value.ToString();

            try
            {
                // A value that is not a boxed DateTime fails this cast; the catch below turns that
                // into the value's ToString().
                DateTime dt = (DateTime)value;

                // Handle the case where format is 'q' (quarter)
                if (format == "q")
                {
                    // Integer arithmetic maps months 1-3 to 1, 4-6 to 2 and so on; May gives (5 +
                    // 2) / 3 = 2.
                    int quarter = (dt.Month + 2) / 3;
                    return quarter.ToString();
                }
                // 'w' (week) is the day of the year / 7, the week the rows are sorted by.
                else if (format == "w")
                    return (dt.DayOfYear / 7).ToString();
                else
                    return dt.ToString(format);
            }
            catch { }

            // Reached when the cast or DateTime.ToString throws, for example on an invalid format
            // string.
            return value.ToString();
        }

        /// <summary>
        /// With clear true the "this." prefix is removed from both custom function names; with
        /// false it is added, after first being stripped so it is never doubled.
        /// </summary>
        public void MapESRIFunctionsToThis(bool clear)
        {
            MapESRIFunctionsToThis(Globals.RWFuncGetLeftChars, clear);
            MapESRIFunctionsToThis(Globals.RWFuncDateFormat, clear);
        }

        // We need to pass the IObject rel class' destination so that subreports may use related objects
        public void SetSubreportRelatedInfo(IObject relatedObject, string bookmark)
        {
            // NOTE: m_reportInfo can be null when we're trying to get a subReport's section(s) loaded.
            if (m_reportInfo != null)
                m_reportInfo.RelatedObject = relatedObject;

            // The bookmark is stored even when there is no FeatureReport; it becomes the prefix of
            // this subreport's own bookmarks.
            m_parentBookmark = bookmark;
        }

        /// <summary>
        /// A null relationship class is ignored and the current fields are left as they were.
        /// </summary>
        public void SetRelationshipClass(IRelationshipClass relationshipClass)
        {
            if (null == relationshipClass)
                return;

            m_reportInfo.RelationshipClass = relationshipClass;

            // Fields are rebuilt because the FeatureReport's source fields are read again after
            // the relationship changes.
            InitFields();
        }

        /// <summary>
        /// Regular Fields are checked before CalculatedFields, so a regular field wins when both
        /// share a name.
        /// </summary>
        public object GetFieldValue(string fieldName)
        {
            if (String.IsNullOrEmpty(fieldName))
                return null;

            Field field = null;

            // Regular Field
            if (this.Fields.Contains(fieldName))
            {
                field = this.Fields[fieldName];
            }
            // Check the calculated values collection
            else if ((this.CalculatedFields != null) && this.CalculatedFields.Contains(fieldName))
            {
                field = this.CalculatedFields[fieldName];
            }

            // An unknown name and a known field whose value is null both return null, so callers
            // cannot tell them apart from the result.
            if (field == null)
                return null;

            return field.Value;
        }

        /// <summary>
        /// True only when the name is both a report Field and a wizard field whose ArcGIS type is
        /// raster; calculated fields are never raster here.
        /// </summary>
        public bool IsRasterField(string fieldName)
        {
            if (String.IsNullOrEmpty(fieldName))
                return false;

            if (!this.Fields.Contains(fieldName))
                return false;

            ReportField rptField = null;
            // m_dictWizardFields is dereferenced directly, so this must only be called after
            // InitFields has created the dictionary.
            if (!m_dictWizardFields.TryGetValue(fieldName, out rptField))
            {
                return false;
            }

            if (null == rptField)
                return false;

            return (rptField.FieldType == esriFieldType.esriFieldTypeRaster);
        }

        /// <summary>
        /// Like IsRasterField, but only FeatureReports built over an attachment relationship can
        /// report a blob field as an attachment.
        /// </summary>
        public bool IsAttachementBlob(string fieldName)
        {
            if (String.IsNullOrEmpty(fieldName))
                return false;

            if (!this.Fields.Contains(fieldName))
                return false;

            if (!this.FeatureReport.IsAttachmentRelationship)
                return false;

            ReportField rptField = null;
            if (!m_dictWizardFields.TryGetValue(fieldName, out rptField))
                return false;

            if (null == rptField)
                return false;

            return (rptField.FieldType == esriFieldType.esriFieldTypeBlob);
        }
        //////////////////////////////////////////////////////////////////////////

        //////////////////////////////////////////////////////////////////////////
        // PRIVATE IMPLEMENTATION METHODS
        private void SafeRun(ITrackCancel trackCancel, bool useSyncFlag, bool syncDocument)
        {
            // Map any ESRI functions to this object.
            MapESRIFunctionsToThis(false);

            // Calculated fields are recreated and bound controls refreshed before every run, after
            // the function names have been prefixed, so each run starts from the current formulas.
            RecreateCalculatedFields();
            ReportHelper.RefreshBoundControlValues(this, true);

            Exception initException = null;
            // The exception is captured rather than left to propagate so the cleanup below always
            // runs first; it is thrown again afterwards as the same exception object.
            try
            {
                m_trackCancel = trackCancel;

                // The Run(trackCancel, syncDocument) path passes the sync flag to the base engine;
                // the other paths call the parameterless base.Run().
                if (useSyncFlag)
                    base.Run(syncDocument);
                else
                    base.Run();
            }
            catch (Exception ex)
            {
                initException = ex;
            }
            finally
            {
                // Actions common in both successful & erroring cases
                m_pageNumberHelper.Reset();
                // Clearing the tracker and current row keeps later Format or FetchData callbacks
                // outside a run from using stale state.
                m_trackCancel = null;
                m_curRow = null;
            }

            if (initException != null)
                throw initException;
        }

        #region ReportWriter wrappers
        /// <summary>
        /// This synchronizes Columns or Enum classes to the Fields Accessor.
        /// </summary>
        public void InitFields()
        {
            // The dictionary is created on first use and otherwise emptied, keeping it in step
            // with this.Fields as they are rebuilt.
            if (m_dictWizardFields == null)
                m_dictWizardFields = new Dictionary<string, ReportField>();

            m_dictWizardFields.Clear();

            // Need to reset this here as well to handle model changes after wizard run.
            this.Fields.Clear();

            // Each source field is added under its SafeName with its report field type; two source
            // fields with the same SafeName would make Dictionary.Add throw.
            foreach (ReportField f in m_reportInfo.SourceFields)
            {
                int fldIdx = this.Fields.Add(f.SafeName);

                // NOTE: Field Types are shared between ARTrunk SDK and ARReport.
                this.Fields[fldIdx].FieldType = f.ARFieldType;

                m_dictWizardFields.Add(f.SafeName, f);
            }
        }
        #endregion

        // Grabs a matchup of fields from the map and returns orig if no match
        static string GetMatch(string searchField, Dictionary<string, string> lookupMap, Dictionary<string, string> fieldMap)
        {
            // Two-step lookup: the word must be one of the original fields, and that name must
            // have an entry in fieldMap. With originalFields ["POP"] and fieldMap {"POP":
            // "POP2000"}, "POP" returns "POP2000" while "AREA" returns "AREA" unchanged.
            string searchResults = "";
            string targetField = "";

            if ((lookupMap.TryGetValue(searchField, out targetField)) && (fieldMap.TryGetValue(targetField, out searchResults)))
            {
                return searchResults;
            }

            // Words that are not original fields or have no map entry pass through unchanged, so
            // operators and literals survive.
            return searchField;
        }

        // Helper method for ApplyFieldMappings to find and match calculated fields: ARReport::CalculatedFields
        private void ApplyFieldMappingsToCalculatedFields(List<string> originalFields, Dictionary<string, string> fieldMap)
        {
            // Nothing is done when there are no calculated fields or no mapping inputs.
            if ((null == originalFields) || (null == fieldMap) || (null == this.CalculatedFields) || (0 == this.CalculatedFields.Count))
                return;

            string mappedField;
            foreach (Field field in this.CalculatedFields)
            {
                if (String.IsNullOrEmpty(field.Formula))
                    continue;

                // Formulas use data-field mode, so a formula containing a field mapped to an empty
                // name becomes an empty formula.
                if (ApplyFieldMappings(field.Formula, true, originalFields, fieldMap, out mappedField))
                    field.Formula = mappedField;
            }
        }

        // String parsing for ApplyFieldMapping preserving separator characters and returning string and success 
        private bool ApplyFieldMappings(string dataFieldText, bool isDataField, List<string> originalFields, Dictionary<string, string> fieldMap, out string newValue)
        {
            // Null or empty input returns false with an empty newValue, so callers leave the
            // original untouched.
            newValue = "";
            if ((null == dataFieldText) || ("" == dataFieldText))
                return false;

            {
                // Identity lookup used by GetMatch; a name listed twice in originalFields makes
                // Add throw.
                Dictionary<string, string> nameMap = new Dictionary<string, string>();
                foreach (string fieldName in originalFields)
                    nameMap.Add(fieldName, fieldName);

                {
                    int noCanMap = 0;
                    char ch = '\0';
                    string charWord = "";
                    string match = "";

                    // Splits the text into words of letters, digits and underscores; every other
                    // character is a separator and is copied through unchanged after the mapped
                    // word before it.
                    char[] values = dataFieldText.ToCharArray();
                    foreach (char cd in values)
                    {
                        ch = cd;
                        if ((Char.IsLetterOrDigit(ch)) || (ch == '_'))
                        {
                            // Part of a word
                            //
                            charWord += ch;
                            ch = '\0';
                        }
                        else
                        {
                            // Separator found so parse and go
                            //
                            match = GetMatch(charWord, nameMap, fieldMap);
                            // noCanMap counts only words that the map turns into an empty string,
                            // not words that are missing from the map.
                            if ((isDataField) && (charWord != "") && (match == ""))
                                noCanMap++;

                            newValue += match;
                            newValue += ch;

                            charWord = "";
                            ch = '\0';
                        }
                    }

                    // Add left over charWords if any
                    //
                    if (charWord.Length > 0)
                    {
                        // The final word has no trailing separator, so it is mapped here. Trace:
                        // "POP/AREA" with POP mapped to POP2000 gives "POP2000/AREA" and the
                        // method returns true.
                        match = GetMatch(charWord, nameMap, fieldMap);
                        if ((isDataField) && (match == ""))
                            noCanMap++;

                        newValue += match;
                    }

                    // In data-field mode any word mapped to empty empties the entire result, which
                    // callers treat as a request to delete the binding.
                    if ((isDataField) && (newValue != "") && (noCanMap > 0))
                        newValue = "";
                }
            }
            // Reports a change whenever the rebuilt text differs from the input, including when it
            // became empty.
            return newValue != dataFieldText;
        }

        private void SyncSectionVars()
        {
            // Every section gets its handler removed and then added, so repeated calls from
            // LoadLayout and ReportStart leave exactly one subscription; page header, page footer
            // and detail fields are re-pointed at the current sections.
            foreach (Section s in Sections)
            {
                ReportHeader rptHdr = s as ReportHeader;
                if (rptHdr != null)
                {
                    rptHdr.Format -= OnSection_Format;
                    rptHdr.Format += OnSection_Format;
                    continue;
                }

                ReportFooter rptFtr = s as ReportFooter;
                if (rptFtr != null)
                {
                    rptFtr.Format -= OnSection_Format;
                    rptFtr.Format += OnSection_Format;
                    continue;
                }

                PageHeader pgHdr = s as PageHeader;
                if (pgHdr != null)
                {
                    pageHeader = pgHdr;
                    pageHeader.Format -= OnSection_Format;
                    pageHeader.Format += OnSection_Format;
                    continue;
                }

                PageFooter pgFtr = s as PageFooter;
                if (pgFtr != null)
                {
                    pageFooter = pgFtr;
                    pageFooter.Format -= OnSection_Format;
                    pageFooter.Format += OnSection_Format;
                    continue;
                }

                Detail dtl = s as Detail;
                if (dtl != null)
                {
                    detail = dtl;
                    detail.Format -= detail_Format;
                    detail.Format += detail_Format;
                    continue;
                }

                GroupHeader grpHdr = s as GroupHeader;
                if (grpHdr != null)
                {
                    grpHdr.Format -= OnSection_Format;
                    grpHdr.Format += OnSection_Format;
                    continue;
                }

                GroupFooter grpFtr = s as GroupFooter;
                if (grpFtr != null)
                {
                    grpFtr.Format -= OnSection_Format;
                    grpFtr.Format += OnSection_Format;

                    continue;
                }
            }
        }

        private void UpdateSectionControlValues(Section section)
        {
            // The raster lookup is reset before and after each section so picture values do not
            // carry over between sections.
            _reportPictureManager.ResetRasterLookup();

            foreach (ARControl ctrl in section.Controls)
            {
                // NOTE: picture manager updates the picture control if it can.
                if (_reportPictureManager.UpdatePictureControl(this, ctrl as Picture))
                    continue;

                // Controls without a DataField are unbound and keep their design-time content.
                if ((ctrl.DataField == null) || (ctrl.DataField == ""))
                    continue;

                TextBox txtBx = ctrl as TextBox;
                if (txtBx != null)
                {
                    // TextBoxes with an OutputFormat are left to the engine's formatting; only
                    // unformatted ones are rewritten here.
                    if ((txtBx.OutputFormat == null) || (txtBx.OutputFormat == ""))
                    {
                        ReportField rptField;
                        m_dictWizardFields.TryGetValue(txtBx.DataField, out rptField);

                        if (rptField == null)
                            continue;

                        // A null value shows the configured null text instead of an empty box.
                        if (txtBx.Value == null)
                            txtBx.Value = m_nullValue;
                        else
                        {
                            // Text and subtype values are shown as fetched; subtype codes were
                            // already replaced by their descriptions in FetchData.
                            if ((rptField.IsText) || (rptField.IsSubTypeField))
                                continue;

                            // Other types are converted by their ReportField, for example numeric
                            // or date fields.
                            txtBx.Value = rptField.GetValueAsString(txtBx.Value);
                        }
                    }
                }
                else
                {
                    // Labels follow the same rules as TextBoxes, except that they are rewritten
                    // whatever their format settings.
                    Label lbl = ctrl as Label;
                    if (lbl != null)
                    {
                        ReportField rptField;
                        m_dictWizardFields.TryGetValue(lbl.DataField, out rptField);

                        // Controls bound to names outside the wizard dictionary, such as
                        // calculated fields, are left as the engine set them.
                        if (rptField != null)
                        {
                            if (lbl.Value == null)
                            {
                                lbl.Value = m_nullValue;
                            }
                            else
                            {
                                if ((rptField.IsText) || (rptField.IsSubTypeField))
                                    continue;

                                lbl.Value = rptField.GetValueAsString(lbl.Value);
                            }
                        }
                    }
                }
            }

            _reportPictureManager.ResetRasterLookup();
        }

        private void InitDomainDictionaries()
        {
            // Created on the first run and emptied at the start of every later one, so domain
            // lookups never outlive a run.
            if (m_dictDomainDicts == null)
            {
                m_dictDomainDicts = new Dictionary<IDomain, Dictionary<object, string>>();
            }
            else
            {
                foreach (KeyValuePair<IDomain, Dictionary<object, string>> kvp in m_dictDomainDicts)
                {
                    if (kvp.Value != null)
                        kvp.Value.Clear();
                }

                m_dictDomainDicts.Clear();
            }
        }

        private string GetDomainDescription(IDomain domain, object value)
        {
            // A null value yields an empty string rather than the null text used elsewhere.
            if (value == null)
                return "";

            // Without a domain the raw value's ToString() is used.
            if (domain == null)
                return value.ToString();

            // If we have seen this domain before then we can use the temp dictionary.
            Dictionary<object, string> dict = null;
            // Relies on InitDomainDictionaries having created the cache at ReportStart.
            m_dictDomainDicts.TryGetValue(domain, out dict);
            if (dict != null)
            {
                string description = "";
                if (dict.TryGetValue(value, out description))
                    return description;
            }
            else
            {
                // If we've never seen this field/domain then cache it so the next 50,000 records are quick.
                dict = LayerHelper.GetDomainDictionary(domain);
                // A domain whose dictionary cannot be built is not cached, so it is fetched again
                // the next time it is needed.
                if (dict != null)
                {
                    m_dictDomainDicts.Add(domain, dict);

                    string description = "";
                    if (dict.TryGetValue(value, out description))
                        return description;
                }
            }

            // Codes missing from the domain fall back to their own text; for example, if 9 has no
            // entry, the value 9 gives "9".
            return value.ToString();
        }

        private bool CanContinue()
        {
            // No tracker means the run cannot be cancelled from outside.
            if (m_trackCancel == null)
                return true;

            return m_trackCancel.Continue();
        }

        private void InitializeSubReport()
        {
            // Master reports keep their page header, footer and page-number control; subreports
            // lose all three.
            if (m_isSubreport == false)
                return;

            if (pageHeader != null)
            {
                // Sections are looked up by name before removal, and the fields are nulled so
                // later code does not use removed sections.
                Section section = Sections[pageHeader.Name];
                if (section != null)
                    Sections.Remove(section);

                pageHeader = null;
            }

            if (pageFooter != null)
            {
                Section section = Sections[pageFooter.Name];
                if (section != null)
                    Sections.Remove(section);

                pageFooter = null;
            }

            rptInfoPgNo = null;
        }

        private void SetSubreportRelatedObject(Section section, IObject relatedObject, string bookmark)
        {
            if (section == null)
                return;

            // Each SubReport control in the section whose report is an ARReport receives the row
            // and bookmark; other child report types are skipped.
            foreach (ARControl ctrl in section.Controls)
            {
                DataDynamics.ActiveReports.SubReport sr = ctrl as DataDynamics.ActiveReports.SubReport;
                if (sr != null)
                {
                    ARReport childReport = sr.Report as ARReport;
                    if (childReport != null)
                        childReport.SetSubreportRelatedInfo(relatedObject, bookmark);
                }
            }
        }

        private void RecreateCalculatedFields()
        {
            // Nothing is rebuilt when there are no calculated fields.
            if ((CalculatedFields == null) || (CalculatedFields.Count == 0))
                return;

            List<Field> fields = new List<Field>();

            // The fields are copied to a list first because the collection is cleared before the
            // new fields are added.
            foreach (Field orig in CalculatedFields)
                fields.Add(orig);

            CalculatedFields.Clear();

            foreach (Field orig in fields)
            {
                // Only DefaultValue, FieldType, Formula and Name are carried over; any other state
                // of the old Field object is not copied.
                Field field = new Field();
                field.DefaultValue = orig.DefaultValue;
                field.FieldType = orig.FieldType;
                field.Formula = orig.Formula;
                field.Name = orig.Name;

                CalculatedFields.Add(field);
            }
        }

        // Custom functions need ARTrunk's this. qualifier be prefixed on class functions 
        private void MapESRIFunctionsToThis(string fnName, bool clear)
        {
            // Adding always strips first, so "F(x)" becomes "this.F(x)", and running it again on
            // "this.F(x)" strips back to "F(x)" and adds once, never "this.this.F(x)".
            if (!clear)
                MapESRIFunctionsToThis(fnName, true);

            // oFn is the text searched for and cFn its replacement; clear swaps them.
            string oFn = fnName;
            string cFn = "this." + fnName;
            if (clear)
            {
                oFn = cFn;
                cFn = fnName;
            }

            // Group header DataFields, Label DataFields and TextBox DataFields are rewritten, and
            // every occurrence of the name in a field is replaced.
            foreach (Section section in Sections)
            {
                GroupHeader grpHdr = section as GroupHeader;
                if ((grpHdr != null) && (grpHdr.DataField != null) && (grpHdr.DataField.Contains(oFn)))
                    grpHdr.DataField = grpHdr.DataField.Replace(oFn, cFn);

                foreach (ARControl ctrl in section.Controls)
                {
                    // Use ctrl.DataField over ctrl.Text. Text may not be in the same order as Fields.DataField in VB
                    Label lbl = ctrl as Label;
                    if (lbl != null)
                    {
                        if ((lbl.DataField != null) && (lbl.DataField.Contains(lbl.DataField)))
                            lbl.DataField = lbl.DataField.Replace(oFn, cFn);
                    }
                    else
                    {
                        TextBox txtBx = ctrl as TextBox;
                        if ((txtBx != null) && (txtBx.DataField != null) && (txtBx.DataField.Contains(oFn)))
                            txtBx.DataField = txtBx.DataField.Replace(oFn, cFn);
                    }
                }
            }
        }

        #region ARTrunk Event Trappings
        //////////////////////////////////////////////////////////////////////////
        // ARTrunk BaseClass EVENT TRAPPINGS
        private void ARReport_DataInitialize(object sender, EventArgs e)
        {
        }

        private void ARReport_FetchData(object sender, ESRI.ArcGIS.ReportWriter.Core.Report.ARReport.FetchEventArgs eArgs)
        {
            // Don't always use m_curRow (ARReport) directly or may compromise e.EOF from base class
            m_curRow = m_reportInfo.GetNextRow();
            // A null row ends the data, and so does a cancelled tracker, which ends the report
            // early with the rows fetched so far.
            if ((m_curRow == null) || (CanContinue() == false))
            {
                eArgs.EOF = true;

                // The trace line is only written for master reports, not for each subreport run.
                if (!m_isSubreport)
                {
                    Trace.WriteLine("====> Last Fetch: " + DateTime.Now.ToString());
                }
                return;
            }

            // If we fetch data we're NOT done!
            //
            Fetches++;

            // Values are matched by the SafeName of each ArcGIS field, so row fields that have no
            // report Field are skipped.
            for (int fi = 0; fi < m_curRow.Fields.FieldCount; fi++)
            {
                IField field = m_curRow.Fields.get_Field(fi);
                if (field != null)
                {
                    String fieldName = ReportField.GetSafeName(field.Name);

                    Field aField = this.Fields[fieldName];

                    if (aField != null)
                    {
                        object value = m_curRow.get_Value(fi);

                        ReportField rptField;
                        m_dictWizardFields.TryGetValue(fieldName, out rptField);  // can be null for measures.next;

                        // DBNull becomes null, which UpdateSectionControlValues and
                        // CalculateBookmark then show as the null text.
                        if (System.Convert.IsDBNull(value))
                        {
                            aField.Value = null; // can't use DBNull. (ARSDK platform agnostic)
                        }
                        else
                        {
                            bool handled = false;

                            // Need field type for calculated fields and subtypes.
                            if (rptField != null)
                            {
                                if (rptField.IsSubTypeField)
                                {
                                    int subtypeValue = -1;
                                    // TryParse sets the result to 0 when the value isn't an
                                    // integer, so the -1 default never reaches GetSubTypeValue.
                                    Int32.TryParse(value.ToString(), out subtypeValue);

                                    aField.Value = rptField.GetSubTypeValue(subtypeValue);
                                    handled = true;
                                }
                                
                                // Handle the domain where ReportField is not a subtype.
                                else
                                {
                                    // The subtype domain is looked up per row because it can
                                    // differ between subtypes of the same field.
                                    IDomain subtypeDomain = LayerHelper.GetSubtypeDomain(m_curRow, field);
                                    if (subtypeDomain != null)
                                    {
                                        // String Fields receive the domain description, cached per
                                        // run; other Field types keep the raw code so numeric
                                        // formatting still applies.
                                        if (aField.FieldType == FieldTypeEnum.String)
                                        {
                                            aField.Value = GetDomainDescription(subtypeDomain, value);
                                        }
                                        else
                                        {
                                            aField.Value = value;
                                            rptField.SetupDomainDictionary(subtypeDomain);  // BAD: We could be re-creating the dictionary for all 15K records. 
                                        }

                                        handled = true;
                                    }

                                    // Need to check HasDomains here, to see if field has domain.
                                    else if (rptField.HasDomains)
                                    {
                                        // Used only when the row has no subtype domain for this
                                        // field but the ReportField carries its own domains.
                                        aField.Value = rptField.GetDomainNameForValue(value);
                                        handled = true;
                                    }
                                }                                
                            }

                            // Fields with no ReportField entry, or with no subtype or domain
                            // handling, receive the raw value.
                            if (!handled)
                            {
                                aField.Value = value;
                            }
                        }

                        // The tag is later appended to TOC bookmarks as a unique id. Without an
                        // OID the counter advances once per matched field, so a row with three
                        // fields takes tags 0, 1 and 2.
                        aField.Tag = m_curRow.HasOID ? m_curRow.OID : m_rowCounter++;
                    }
                }
            }

            eArgs.EOF = false;         
        }

        private void ARReport_NoData(object sender, EventArgs e)
        {
            // A report with no rows is cancelled instead of producing pages.
            Cancel();
        }

        private void ARReport_PageStart(object sender, EventArgs e)
        {
        }

        private void ARReport_PageEnd(object sender, EventArgs e)
        {
        }


        private void ARReport_ReportStart(object sender, EventArgs e)
        {
            // Order matters: fields are synced and sections re-hooked before the style helper
            // reads the current detail, and the data cursor is generated before the first
            // FetchData.
            Fetches = 0;

            ReportHelper.SyncReportFields(this);
            SyncSectionVars(); // Needed to hook format events for sections of report that reference sections of subreports.
            // Page numbering is set up from the current sections after they are synced.
            m_pageNumberHelper.Initialize(this);
            m_styleHelper = new AlternateStyleHelper(m_reportInfo.Style.Detail, detail);
            m_reportInfo.GenerateDataCursorOrRows();
            // Domain caches from the previous run are discarded so changed domains are read again.
            InitDomainDictionaries();

            // Row counter supplies unique tags for rows that have no OID.
            m_rowCounter = 0;

            // A tracker that is already cancelled stops the run before any rows are fetched.
            if (!CanContinue())
                Cancel();
        }

        private void ARReport_ReportEnd(object sender, EventArgs e)
        {
            // Page information is drawn once, after every page has been generated.
            m_pageNumberHelper.DrawReportInfo(this);
        }

        private void ARReport_PrintAborted(object sender, EventArgs e)
        {
        }

        private void ARReport_PrintProgress(object sender, EventArgs e)
        {
        }

        private void ARReport_SectionRemoved(object sender, SectionEventArgs e)
        {
            // Detail sections only lose their own handler; other sections lose OnSection_Format.
            Detail detail = e.Section as Detail;
            if (detail != null)
            {
                detail.Format -= detail_Format;
                return;
            }

            Section section = e.Section;
            if (section != null)
                section.Format -= OnSection_Format;

            // Removing a group header also removes its grouping field from the FeatureReport, so
            // the grouping is no longer applied.
            GroupHeader grpHdr = e.Section as GroupHeader;
            if ((grpHdr != null) && (grpHdr.DataField != null) && (grpHdr.DataField != ""))
                m_reportInfo.RemoveGroupField(grpHdr.DataField);
        }

        private void ARReport_SectionAdded(object sender, SectionEventArgs e)
        {            
            // Handlers are added without removing them first; SyncSectionVars later removes and
            // re-adds them, so each stays attached once.
            Detail detail = e.Section as Detail;
            if (detail != null)
            {
                detail.Format += detail_Format;
                return;
            }

            Section section = e.Section;
            if (section != null)
                section.Format += OnSection_Format;
        }

        private void OnSection_Format(object sender, EventArgs e)
        {
            // Non-detail sections pass an empty bookmark, so subreports placed there produce no
            // TOC bookmarks.
            UpdateSectionControlValues(sender as Section);

            // Pass the current row to any subreports in this section.
            SetSubreportRelatedObject(sender as Section, m_curRow as IObject, "");
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // The alternating style is applied before the values are formatted, once for each
            // detail Format.
            if (m_styleHelper != null)
                m_styleHelper.Apply();

            UpdateSectionControlValues(sender as Section);

            // Get the bookmark value before passing it to the subreport.
            string bookmark = CalculateBookmark();

            // Only a non-empty bookmark is added, so a report without a TOC field adds no TOC
            // entries.
            if (!String.IsNullOrEmpty(bookmark))
                detail.AddBookmark(bookmark);

            // Pass the current row and bookmark to any subreports in this section.
            SetSubreportRelatedObject(sender as Section, m_curRow as IObject, bookmark);
        }
        //////////////////////////////////////////////////////////////////////////
        #endregion

        private string CalculateBookmark()
        {
            // No bookmark is made without a TOC field, or in a subreport whose parent passed no
            // bookmark.
            if ((m_reportInfo.TOCField == null) || (m_isSubreport && String.IsNullOrEmpty(m_parentBookmark)))
                return String.Empty;

            // The TOC field is read from the values FetchData stored for the current row; a name
            // missing from Fields gives no bookmark.
            DataDynamics.ActiveReports.Field tocField = Fields[m_reportInfo.TOCField.SafeName];
            if (tocField == null)
                return String.Empty;

            // Proceed, calculate the BOOKMARK
            //
            string bookmark = String.Empty;
            string value;
            // Subtype values already hold their descriptions, so only their ToString() is needed;
            // others are formatted through the TOC field.
            if (tocField.Value == null)
                value = m_nullValue;
            else
            {
                if (m_reportInfo.TOCField.IsSubTypeField)
                {
                    value = tocField.Value.ToString();
                }
                else
                {
                    value = m_reportInfo.TOCField.GetValueAsString(tocField.Value);
                }
            }

            // With item "Parcels", TOC field "Owner", value "A12" and OID 42 a master gives
            // "Parcels: Owner\A12  fid: 42"; a subreport under it with relate "Permits" adds
            // "\Permits: Number\7  fid: 3" after that text.
            if (m_isSubreport)
                bookmark = String.Format("{0}\\{1}: {2}\\{3}", m_parentBookmark, m_reportInfo.SelectedRelateName, m_reportInfo.TOCField.DisplayName, value);
            else
                bookmark = String.Format("{0}: {1}\\{2}", m_reportInfo.SelectedItemName, m_reportInfo.TOCField.DisplayName, value);

            // Unique id
            if (tocField.Tag != null)
                bookmark += "  fid: " + tocField.Tag;

            return bookmark;
        }

        /// <summary>
        /// The base engine is disposed first, then this report's helpers through InternalDispose;
        /// the public Dispose() reaches here with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // call internal dispose for processing.
            //
            InternalDispose(disposing);
        }

        #region Auto Generated Code
        /// <summary>
        /// Designer-created sections; subreports set pageHeader and pageFooter to null, and
        /// SyncSectionVars re-points all three after a layout is loaded.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportInfo rptInfoPgNo;

        /// <summary>
        /// Builds the default layout: an empty page header, a zero-height detail and a page footer
        /// holding the "Page {PageNumber} of {PageCount}" control, on 8.5 by 11 paper with four
        /// style rules. It also hooks the engine events that drive fetching and formatting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ARReport));
            rptInfoPgNo = new DataDynamics.ActiveReports.ReportInfo();
            pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            pageFooter = new DataDynamics.ActiveReports.PageFooter();

            ((System.ComponentModel.ISupportInitialize)(this.rptInfoPgNo)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // 
            // rptInfoPgNo
            // 
            this.rptInfoPgNo.Border.BottomColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.Border.LeftColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.Border.RightColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.Border.TopColor = System.Drawing.Color.Black;
            this.rptInfoPgNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rptInfoPgNo.FormatString = "Page {PageNumber} of {PageCount}";
            this.rptInfoPgNo.Height = 0.2F;
            this.rptInfoPgNo.Left = 1.375F;
            this.rptInfoPgNo.Name = "rptInfoPgNo";
            resources.ApplyResources(this.rptInfoPgNo, "rptInfoPgNo");
            this.rptInfoPgNo.Top = 0F;
            this.rptInfoPgNo.Width = 3.75F;
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.rptInfoPgNo});
            this.pageFooter.Height = 0.208F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ARReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style:" +
                        " italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.PrintAborted += new System.EventHandler(this.ARReport_PrintAborted);
            this.NoData += new System.EventHandler(this.ARReport_NoData);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.ARReport_FetchData);
            this.PageStart += new System.EventHandler(this.ARReport_PageStart);
            this.PageEnd += new System.EventHandler(this.ARReport_PageEnd);
            this.ReportEnd += new System.EventHandler(this.ARReport_ReportEnd);
            this.PrintProgress += new System.EventHandler(this.ARReport_PrintProgress);
            this.DataInitialize += new System.EventHandler(this.ARReport_DataInitialize);

            this.ReportStart += new System.EventHandler(this.ARReport_ReportStart);

            ((System.ComponentModel.ISupportInitialize)(this.rptInfoPgNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}

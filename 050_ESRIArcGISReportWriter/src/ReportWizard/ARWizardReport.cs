using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text.RegularExpressions;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using ESRI.ArcGIS.ReportWriter;
using ESRI.ArcGIS.ReportWriter.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.Data;
using ESRI.ArcGIS.ReportWriter.Utilities;
using ESRI.ArcGIS.ReportWriter.ReportWizard.Layouts;

using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    internal partial class ARWizardReport : ESRI.ArcGIS.ReportWriter.Report.ReportBase
    {
        /// <summary>
        /// Report filled row by row from the report cursor held by the WizardReportInfo. Values are
        /// stored in report fields named by each source field's SafeName and are formatted per
        /// section through the matching WizardReportField.
        /// </summary>
        private WizardReportInfo m_reportInfo;
        private LayoutHelper layoutHelper;
        private IRow m_curRow;
        private ICursor m_cursor;
        /// <summary>
        /// Keyed by SafeName, which is also the report field name. A control's DataField finds an
        /// entry only when it is bound to exactly one field; expressions find none and are left
        /// alone.
        /// </summary>
        private Dictionary<string, WizardReportField> m_dictWizardFields;
        /// <summary>
        /// Reset to 0 at each report start. It is used as the row tag when a row has no OID.
        /// </summary>
        private int m_rowCounter;
        private AlternateStyleHelper styleHelper;
        /// <summary>
        /// Cache of code-to-description tables, one per domain instance. It is emptied at each
        /// report start.
        /// </summary>
        private Dictionary<IDomain, Dictionary<object, string>> m_dictDomainDicts;

        /// <summary>
        /// Text shown wherever a value is null, including the null case of ESRIGetLeftChars.
        /// </summary>
        private string nullValue = Resources.fieldNULL;

        #region constructors & initialization
        /// <summary>
        /// This constructor leaves ReportInfo null, builds no fields and hooks no section
        /// add/remove handlers. The run handlers (ReportStart, FetchData, detail_Format) all read
        /// m_reportInfo.
        /// </summary>
        public ARWizardReport()
        {
            // license the report
            this.SetLicense(ESRI.ArcGIS.ReportWriter.Globals.GetDDL());

            m_reportInfo = null;
            layoutHelper = new LayoutHelper();
            
            InitializeComponent();

            base.Document.CacheToDisk = true;
       }

        public ARWizardReport(WizardReportInfo reportInfo)
        {
            // license the report
            this.SetLicense(ESRI.ArcGIS.ReportWriter.Globals.GetDDL());

            m_reportInfo = reportInfo;
            layoutHelper = new LayoutHelper();

            InitializeComponent();

            base.Document.CacheToDisk = true;

            // Hooked before the layout is built so that sections added by the layout helper get
            // their Format handlers.
            base.SectionAdded += new SectionEventHandler(ARWizardReport_SectionAdded);
            base.SectionRemoved += new SectionEventHandler(ARWizardReport_SectionRemoved);

            // The report fields exist before any layout is built or loaded that binds controls to
            // them.
            InitFields();

            // A layout from a definition file is not built here. It is loaded later through
            // LoadLayout, which re-syncs the section members.
            if (!m_reportInfo.FromDefinitionFile)
            {
                layoutHelper.CreateLayout(this, m_reportInfo);
            }
        }
        #endregion

        #region properties
        //KEY REPORT ITEMS - PROPERTIES
        [Browsable(false)]
        public WizardReportInfo ReportInfo
        {
            get { return m_reportInfo; }
        }

        [Browsable(false)]
        public DataDynamics.ActiveReports.Detail DetailSection
        {
            get { return this.detail; }
        }

        [Browsable(false)]
        public DataDynamics.ActiveReports.PageHeader ReportPageHeader
        {
            get { return this.pageHeader; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// The base load replaces the sections, so pageHeader, detail and pageFooter would still
        /// point at the designer sections until SyncSectionVars runs. The same applies to every
        /// overload below.
        /// </summary>
        public void LoadLayout(System.IO.Stream stream)
        {
            // call the base
            base.LoadLayout(stream);

            // now sync our member section vars
            SyncSectionVars();
        }

        public void LoadLayout(string fileName)
        {
            // call the base
            base.LoadLayout(fileName);

            // now sync our member section vars
            SyncSectionVars();
        }

        public void LoadLayout(string fileName, out ArrayList errors)
        {
            // call the base
            base.LoadLayout(fileName, out errors);

            // now sync our member section vars
            SyncSectionVars();
        }

        public void LoadLayout(Type type, string resourceName)
        {
            // call the base
            base.LoadLayout(type, resourceName);

            // now sync our member section vars
            SyncSectionVars();
        }

        /// <summary>
        /// Rewrites group header and control DataField text when source field names change. With
        /// originalFields [OLD] and map {OLD: NEW}, "=OLD + 1" becomes "=NEW + 1". Fields are
        /// replaced in originalFields order, each on the already rewritten text.
        /// </summary>
        public void ApplyFieldMappings(List<string> originalFields, Dictionary<string, string> fieldMap)
        {
            // if no map, lets bail...
            if (originalFields == null || originalFields.Count == 0 || 
                fieldMap == null || fieldMap.Count == 0)
            {
                return;
            }

            List<string> tokens = new List<string>();
            string newValue;

            foreach (Section section in this.Sections)
            {
                tokens.Clear();

                GroupHeader gh = section as GroupHeader;
                if (gh != null && ApplyFieldMappings(gh.DataField, originalFields, fieldMap, out newValue))
                {
                    gh.DataField = newValue;
                }

                foreach (ARControl ctrl in section.Controls)
                {
                    if (ApplyFieldMappings(ctrl.DataField, originalFields, fieldMap, out newValue))
                    {
                        ctrl.DataField = newValue;
                    }
                }
            }
        }

        //*** this is a method which is added to the report for use by the sections - DO NOT use the parenthesis
        public string ESRIGetLeftChars(string value, int count)
        {
            // Null gives the null text, not an empty string. A count at or above the length
            // returns the value unchanged.
            if (value == null)
            {
                return nullValue;
            }

            if (value.Length < count)
            {
                return value;
            }

            // get the desired number of chars
            try
            {
                // A negative count makes Substring throw; the catch then returns the whole value.
                return value.Substring(0, count);
            }
            catch
            {
            }

            return value;
        }

        /// <summary>
        /// With clear false, F becomes this.F in expressions; with clear true, this.F goes back to
        /// F. Since this.F still contains F, two calls with false in a row give this.this.F, so
        /// calls have to alternate.
        /// </summary>
        public void MapESRIFunctionsToThis(bool clear)
        {
            // the functions are added to the report (as references), so the data field
            // expressions must call them through the report instance

            string funcString = Globals.RWFuncGetLeftChars;
            string replString = "this." + Globals.RWFuncGetLeftChars;

            if (clear)
            {
                // reverse the func and repl strings
                funcString = replString;
                replString = Globals.RWFuncGetLeftChars;
            }

            // get the sections, update any dataField references to our esr function
            foreach (Section section in this.Sections)
            {
                // handle the group header data field
                GroupHeader gh = section as GroupHeader;
                if (gh != null)
                {
                    if (gh.DataField != null && gh.DataField.Contains(funcString))
                    {
                        gh.DataField = gh.DataField.Replace(funcString, replString);
                    }
                }

                // handle the text box and label data field expressions
                foreach (ARControl ctrl in section.Controls)
                {
                    Label lctrl = ctrl as Label;
                    if (lctrl != null)
                    {
                        if (lctrl.DataField != null && lctrl.DataField.Contains(lctrl.DataField))
                        {
                            lctrl.DataField = lctrl.DataField.Replace(funcString, replString);
                        }
                    }
                    else
                    {
                        TextBox tctrl = ctrl as TextBox;
                        if (tctrl != null)
                        {
                            if (tctrl.DataField != null && tctrl.DataField.Contains(funcString))
                            {
                                tctrl.DataField = tctrl.DataField.Replace(funcString, replString);
                            }
                        }
                    }
                }
            }

            return;
        }
        #endregion

        #region discrete methods
        /// <summary>
        /// On the first run m_cursor is null and no reset is asked for. Later runs reset before
        /// taking the cursor, so each run starts from its own cursor.
        /// </summary>
        private void InitCursor()
        {
            // reset the cursor so a fresh one is handed out
            if (m_cursor != null)
            {
                m_reportInfo.ResetReportCursor();
            }

            m_cursor = m_reportInfo.ReportCursor;
        }
       
        /// <summary>
        /// Dictionary.Add throws if two source fields share a SafeName.
        /// </summary>
        public void InitFields()
        {
            // for now, we don't remove the fields for those trying this
            // a second time to create a new report (with the same report element / instance)

            if (m_dictWizardFields == null)
            {
                m_dictWizardFields = new Dictionary<string, WizardReportField>();
            }

            m_dictWizardFields.Clear();

            int fieldIndex;

            foreach (WizardReportField wrf in m_reportInfo.SourceFields)
            {
                fieldIndex = this.Fields.Add(wrf.SafeName);

                // set the type
                this.Fields[fieldIndex].FieldType = wrf.ARFieldType;

                // hold on to the wizard info
                m_dictWizardFields.Add(wrf.SafeName, wrf);
            }
        }
        #endregion

        #region private helpers
        /// <summary>
        /// Returns false with an empty newValue for null or empty text. Otherwise it returns true
        /// only when at least one mapped name changed the text. Fields missing from the map are
        /// kept.
        /// </summary>
        private bool ApplyFieldMappings(string dataFieldText, List<string> originalFields, 
                                            Dictionary<string, string> fieldMap, out string newValue)
        {
            newValue = "";

            if (dataFieldText == null || dataFieldText == "")
            {
                return false;
            }

         
            newValue = dataFieldText;
            string swap;

            foreach (string field in originalFields)
            {
                if (newValue.IndexOf(field) != -1)
                {
                    if( fieldMap.TryGetValue(field, out swap))
                    {
                        newValue = Regex.Replace(newValue, @"(?<!\w)" + Regex.Escape(field) + @"(?!\w)", swap.Replace("$", "$$"));
                    }
                }
            }


            return newValue != dataFieldText;
        }

        /// <summary>
        /// Each handler is removed before it is added, so repeated calls (every LoadLayout and
        /// every ReportStart) leave exactly one handler per section. Removing a delegate that is
        /// not attached does nothing. Report and group sections have no member fields, so only
        /// their handlers are set.
        /// </summary>
        private void SyncSectionVars()
        {
            // we re-acquire the the sections (pageHeader and pageFooter named fields)
            // or the value might not be correct for a pre-existing layout with these sections

            foreach (Section section in this.Sections)
            {
                ReportHeader rh = section as ReportHeader;
                if (rh != null)
                {
                    rh.Format -= new EventHandler(OnSection_Format);
                    rh.Format += new EventHandler(this.OnSection_Format);
                    continue;
                }

                ReportFooter rf = section as ReportFooter;
                if (rf != null)
                {
                    rf.Format -= new EventHandler(OnSection_Format);
                    rf.Format += new EventHandler(this.OnSection_Format);
                    continue;
                }

                PageHeader ph = section as PageHeader;
                if (ph != null)
                {
                    this.pageHeader = ph;
                    this.pageHeader.Format -= new EventHandler(OnSection_Format);
                    this.pageHeader.Format += new EventHandler(this.OnSection_Format);
                    continue;
                }
 
                PageFooter pf = section as PageFooter;
                if (pf != null)
                {
                    this.pageFooter = pf;
                    this.pageFooter.Format -= new EventHandler(OnSection_Format);
                    this.pageFooter.Format += new EventHandler(this.OnSection_Format);
                    continue;
                }

                Detail dt = section as Detail;
                if (dt != null)
                {
                    this.detail = dt;
                    this.detail.Format -= new EventHandler(detail_Format);
                    this.detail.Format += new EventHandler(this.detail_Format);
                    continue;
                }
                
                GroupHeader gh = section as GroupHeader;
                if (gh != null)
                {
                    // update the group header the same as detail-we may need some helpers
                    gh.Format -= new EventHandler(OnSection_Format);
                    gh.Format += new EventHandler(this.OnSection_Format);
                    continue;
                }

                GroupFooter gf = section as GroupFooter;
                if (gf != null)
                {
                    // update the group footer the same as detail-we may need some helpers
                    gf.Format -= new EventHandler(OnSection_Format);
                    gf.Format += new EventHandler(this.OnSection_Format);
                    continue;
                }
            }
        }

        /// <summary>
        /// Only controls bound to one source field are touched. Null becomes the null text. Text
        /// and subtype values are left as FetchData stored them, and other types go through
        /// GetValueAsString.
        /// </summary>
        private void UpdateSectionControlValues(Section section)
        {
            // for the given section, update any table fields with appropriate formating
            foreach (ARControl ctrl in section.Controls)
            {
                // only update the data fields
                if (ctrl.DataField == null || ctrl.DataField == "")
                {
                    continue;
                }

                // update the value for the textbox not labels
                TextBox tctrl = ctrl as TextBox;

                if (tctrl != null)
                {
                    // A text box with its own OutputFormat is left for ActiveReports to format.
                    if (tctrl.OutputFormat == null || tctrl.OutputFormat == "")
                    {
                        // get the Wizard Field for this data field
                        WizardReportField wrfld;
                        m_dictWizardFields.TryGetValue(tctrl.DataField, out wrfld);

                        if (wrfld == null)
                        {
                            continue;
                        }

                        if (tctrl.Value == null)
                        {
                            tctrl.Value = nullValue;
                            continue;
                        }
                        else if (wrfld.IsText || wrfld.IsSubTypeField)
                        {
                            continue;
                        }

                        tctrl.Value = wrfld.GetValueAsString(tctrl.Value);
                    }
                }
                else
                {
                    // Labels are converted whatever their OutputFormat.
                    Label lctrl = ctrl as Label;

                    if (lctrl != null)
                    {
                        // get the Wizard Field for this data field
                        WizardReportField wrfld;
                        m_dictWizardFields.TryGetValue(lctrl.DataField, out wrfld);

                        if (wrfld != null)
                        {
                            if (lctrl.Value == null)
                            {
                                lctrl.Value = nullValue;
                            }
                            else if( !(wrfld.IsText || wrfld.IsSubTypeField) )
                            {
                                lctrl.Value = wrfld.GetValueAsString(lctrl.Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called at each report start so domain descriptions are looked up anew for every run.
        /// </summary>
        private void InitDomainDictinaries()
        {
            if (m_dictDomainDicts == null)
            {
                m_dictDomainDicts = new Dictionary<IDomain,Dictionary<object,string>>();
            }
            else
            {
                foreach (KeyValuePair<IDomain, Dictionary<object, string>> item in m_dictDomainDicts)
                {
                    if (item.Value != null)
                    {
                        item.Value.Clear();
                    }
                }

                m_dictDomainDicts.Clear();
            }
        }

        /// <summary>
        /// Null gives an empty string and no domain gives ToString. A code missing from the domain
        /// also falls back to ToString. Lookup uses the boxed value's Equals, so the value and the
        /// table keys must be of the same type: a short 1 does not match an int 1.
        /// </summary>
        private string GetDomainDescription(IDomain domain, object value)
        {
            if (value == null)
            {
                return "";
            }
            if (domain == null)
            {
                return value.ToString();
            }

            Dictionary<object, string> dict = null;
            m_dictDomainDicts.TryGetValue(domain, out dict);

            if (dict != null)
            {
                string desc = "";
                if (dict.TryGetValue(value, out desc))
                {
                    return desc;
                }
            }
            else
            {
                // Only a non-null table is cached. When none comes back, the lookup is tried again
                // on the next call.
                dict = LayerHelper.GetDomainDictionary(domain);

                if (dict != null)
                {
                    m_dictDomainDicts.Add(domain, dict);

                    string desc = "";

                    if (dict.TryGetValue(value, out desc))
                    {
                        return desc;
                    }
                }
            }

           return value.ToString();
        }

        /// <summary>
        /// this method returns (available) existing fields as tokens and the text/parts we ignore
        /// so tokens are only field names in which we evaluate using the layer's field names and
        /// the associated WizardReportField instance
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        private List<string> GetFormulaTokens(string formula)
        {
            // Splits on every character that is not a letter, digit or underscore. "Left(NAME_1,
            // 3)" gives [Left, NAME_1, 3], so literal words and numbers become tokens too. Only
            // tokens equal to a field's SafeName count later.
            List<string> tokens = new List<string>();
         
            if (formula == null || formula.Length < 1)
            {
                return tokens;
            }

            int length = formula.Length;
            string strBuilder = "";

            for (int i = 0; i < length; i++)
            {
                char ch = formula[i];

                if (Char.IsLetterOrDigit(ch) || ch == '_')
                {
                    strBuilder += ch;
                }
                else
                {
                    if (strBuilder.Length > 0)
                    {
                        tokens.Add(strBuilder);
                    }

                    strBuilder = "";
                }
            }

            if (strBuilder.Length > 0)
            {
                tokens.Add(strBuilder);
            }

            return tokens;
        }

        /// <summary>
        /// SyncGroupFields - This method is called on 'report start' to make sure that the group
        /// fields of the report-info are in sync with the final layout we will print.  The reason
        /// for this is that the 'wizard' can create a grouping layout to start (such as by DaylightArea)
        /// but the user might add more fields for grouping which is modified within the Grouping 
        /// control.  The grouping control only has a reference to the WizardReportInfo so it can set
        /// the group by fields.  The GroupHeader sections text is set via expressions, so we use reflection
        /// of the group expressions to determine which fields the expression is based upon.  We seek 
        /// out any of these fields that the expression includes, if so we make sure our report-info
        /// has an instance of those fields in its GroupFields collection and has the instance 
        /// with the correct expression text
        /// </summary>
        private void SyncGroupFields()
        {
            // The new list follows section order and holds each field at most once. The character
            // count comes from the first header that uses the field, and a header naming two
            // fields adds both.
            List<GroupField> groupFields = new List<GroupField>();
            Dictionary<string, GroupField> workingGroups = new Dictionary<string, GroupField>();

            foreach (Section section in this.Sections)
            {
                GroupHeader grpHeader = section as GroupHeader;

                if (grpHeader != null)
                {
                    if (grpHeader.DataField != null && grpHeader.DataField != "")
                    {
                        // if the group header register's a data expression, lets see which fields it is dependent on
                        // then find or create the associated GroupField and add it to this collections
                        List<string> tokens = GetFormulaTokens(grpHeader.DataField);

                        if (tokens.Count > 0)
                        {
                            // we have some tokens (and the tokens are field names [eg.  AREA, etc.]

                            // now loop all the fields to see if they have a representation within the group fields
                            // we don't need to see if they are actually a group field, only if the token or tokens
                            // exist in the field parts of this values portions of the dataField
                            foreach (KeyValuePair<string, WizardReportField> item in m_dictWizardFields)
                            {
                                if (tokens.Contains(item.Key))
                                {
                                    // so we have found that group (that we have a field for) is in this data field
                                    // now find if we already have a group field instance of this expression
                                    GroupField foundGroup = null;

                                    // An existing GroupField for the same WizardReportField
                                    // instance is reused, so its settings survive the rebuild.
                                    foreach (GroupField gf in m_reportInfo.GroupingFields)
                                    {
                                        if (gf.Field == item.Value)
                                        {
                                            foundGroup = gf;
                                            break;
                                        }
                                    }

                                    // if we have not already added the group finder, see if its working set already
                                    // has our new group field.  If not, create it, then add it all (at the end). Once
                                    // the loop is done, we clear the old group collection and replace it.

                                    GroupField groupFld;

                                    if (!workingGroups.TryGetValue(item.Key, out groupFld))
                                    {
                                        // not already in the temp collection so add to the results
                                        if (foundGroup == null)
                                        {
                                            foundGroup = new GroupField(item.Value);
                                        }

                                        workingGroups.Add(item.Key, foundGroup);
                                        groupFields.Add(foundGroup);

                                        //set the first text expresion char count
                                        foundGroup.SetTextExpresionCharCount(grpHeader.DataField);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Groups no longer named by any header are dropped here.
            this.m_reportInfo.GroupingFields = groupFields;

            // now, if there are any sort-fields (not group fields), then remove them
            // this is so the user can add then through the grouping control
            foreach (GroupField gfld in this.m_reportInfo.GroupingFields)
            {
                foreach (WizardReportField swfld in this.m_reportInfo.SortFields)
                {
                    if (swfld == gfld.Field)
                    {
                        // The break right after Remove keeps the SortFields enumerator from being
                        // advanced after the list changed, which would throw.
                        this.m_reportInfo.SortFields.Remove(swfld);
                        break;
                    }
                }
            }

        }
        #endregion

        #region EventHandlers
        private void ARWizardReport_DataInitialize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves one row per call and sets EOF when there is no cursor or no next row. Only cursor
        /// fields whose safe name is a report field get a value. The order is: DBNull gives null, a
        /// subtype field gives subtype text, then a row domain, then field domains, then the raw
        /// value.
        /// </summary>
        private void ARWizardReport_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            if (m_cursor == null)
            {
                System.Diagnostics.Trace.WriteLine("ERROR: ARWizardReport_FetchData - CURSOR null");
                eArgs.EOF = true;
                return;
            }

            m_curRow = m_cursor.NextRow();

         
            if (m_curRow == null)
            {
                eArgs.EOF = true;

                System.Diagnostics.Trace.WriteLine("====> Last Fetch: " + System.DateTime.Now.ToString());
                
                return;
            }

            // has row
            for (int i = 0; i < m_cursor.Fields.FieldCount; i++)
            {
                IField cField = m_cursor.Fields.get_Field(i);

                if (cField == null)
                {
                    continue;
                }

                String dataFieldName = WizardReportField.GetSafeName(cField.Name);

                // check first to see if the data-field exists
                DataDynamics.ActiveReports.Field rptField = this.Fields[dataFieldName];

                if (rptField == null)
                {
                    // just skip this field value
                    continue;
                }

                // now set the report field's value
                object value = m_curRow.get_Value(i);
                WizardReportField wrField;

                m_dictWizardFields.TryGetValue(dataFieldName, out wrField);
                
                if (Convert.IsDBNull(value))
                {
                    rptField.Value = null;
                }
                else
                {
                    bool valueSet = false;

                    if (wrField != null)
                    {
                        if (wrField.IsSubTypeField)
                        {
                            int valueInt = -1;

                            // TryParse writes 0 when parsing fails, so the -1 above never reaches
                            // GetSubTypeValue.
                            int.TryParse(value.ToString(), out valueInt);
                            rptField.Value = wrField.GetSubTypeValue(valueInt);
                            valueSet = true;
                        }
                        else
                        {
                            // The domain is fetched per row because the lookup is given the
                            // current row.
                            IDomain fldDomain = LayerHelper.GetSubtypeDomain(m_curRow, cField);

                            if (fldDomain != null)
                            {
                                // FieldType is the ARFieldType set in InitFields.
                                if (rptField.FieldType == FieldTypeEnum.String)
                                {
                                    // field type is text, we use the domain's description
                                    rptField.Value = GetDomainDescription(fldDomain, value);
                                }
                                else
                                {
                                    // otherwise we set the raw value and let the field format it through the domain
                                    rptField.Value = value.ToString();
                                    wrField.SetupDomainDictionary(fldDomain);
                                }
                                valueSet = true;
                            }
                            else if (wrField.HasDomains)
                            {
                                rptField.Value = wrField.GetDomainNameForValue(value);
                                valueSet = true;
                            }
                        }
                    }

                    if (!valueSet)
                    {
                        rptField.Value = value;
                    }
                }

                 // make a tag of each row for the OID
                rptField.Tag = (m_curRow.HasOID) ? (object)m_curRow.OID : (object)(m_rowCounter++);
            }

            eArgs.EOF = false;
        }

        /// <summary>
        /// With no rows the run is cancelled rather than printing an empty report.
        /// </summary>
        private void ARWizardReport_NoData(object sender, EventArgs e)
        {
            // if there is no data, lets cancel the report
           base.Cancel();
        }

        private void ARWizardReport_PageStart(object sender, EventArgs e)
        {
        }

        private void ARWizardReport_PageEnd(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The order matters. Group fields are synced first so the grouping info matches the layout
        /// being printed. The section members are re-synced before AlternateStyleHelper is built so
        /// it gets the current detail section. The cursor is ready before the first FetchData.
        /// </summary>
        private void ARWizardReport_ReportStart(object sender, EventArgs e)
        {
            // here is the time to update the layout for any headers, etc. based on the wizard settings

            // wizard created layout
            SyncGroupFields();
            SyncSectionVars();
            styleHelper = new AlternateStyleHelper(m_reportInfo.Style.Detail, this.detail);

            // startup
            InitCursor();
            InitDomainDictinaries();

            m_rowCounter = 0;
        }

        private void ARWizardReport_ReportEnd(object sender, EventArgs e)
        {
        }

        private void ARWizardReport_PrintAborted(object sender, EventArgs e)
        {
            
        }

        private void ARWizardReport_PrintProgress(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The detail only loses its own handler. A removed group header with an expression also
        /// takes its group field out of the report info, matched by its DataField text.
        /// </summary>
        private void ARWizardReport_SectionRemoved(object sender, SectionEventArgs e)
        {
            Detail detail = e.Section as Detail;

            if (detail != null)
            {
                detail.Format -= new EventHandler(detail_Format);
                return;
            }

            Section section = e.Section;

            if (section != null)
            {
                section.Format -= new EventHandler(OnSection_Format);
            }

            // if its a group header, remove the group field from the info object
            GroupHeader ghdr = e.Section as GroupHeader;

            if (ghdr != null && ghdr.DataField != null && ghdr.DataField != "")
            {
                m_reportInfo.RemoveGroupField(ghdr.DataField);
            }
        }

        private void ARWizardReport_SectionAdded(object sender, SectionEventArgs e)
        {
            // a detail section gets the detail format event
            Detail detail = e.Section as Detail;

            // Returning here keeps the detail from also getting OnSection_Format. detail_Format
            // already formats its controls, so values would otherwise be converted twice.
            if (detail != null)
            {
                detail.Format += new EventHandler(detail_Format);
                return;
            }

            // any other section gets the general section format event
            Section section = e.Section;

            if (section != null)
            {
                section.Format += new EventHandler(this.OnSection_Format);
            }
        }

        private void OnSection_Format(object sender, EventArgs e)
        {
            UpdateSectionControlValues(sender as Section);
        }

        /// <summary>
        /// The alternate style is applied first, then values are formatted, then the bookmark is
        /// added. With item "Parcels", field "Zone", value "A" and tag 12, the bookmark is
        /// "Parcels: Zone\A  fid: 12". The backslash nests the value under the item and field name
        /// in the bookmark tree.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (styleHelper != null)
            {
                styleHelper.Apply();
            }

            // for each data field with an appropriate format string, format the string
            UpdateSectionControlValues(sender as Section);

            // for table of contents and bookmarks
            if (m_reportInfo.TOCField == null)
            {
                return;
            }

            // Reads the current row's value from the report field, not from the control.
            DataDynamics.ActiveReports.Field rptField = this.Fields[m_reportInfo.TOCField.SafeName];

            if (rptField == null)
            {
                return;
            }

            // formatted value depends on whether or not the underlying is a sub or domain value
            string fieldValue;
            
            if (rptField.Value == null)
            {
                fieldValue = nullValue;
            }
            else if (m_reportInfo.TOCField.IsSubTypeField)
            {
                // Subtype values are already text from FetchData.
                fieldValue = rptField.Value.ToString();
            }
            else
            {
                fieldValue = m_reportInfo.TOCField.GetValueAsString(rptField.Value);
            }

            // create the bookmark value
            string bookmark = string.Format("{0}: {1}\\{2}", m_reportInfo.SelectedItemName, m_reportInfo.TOCField.DisplayName, fieldValue);

            if (rptField.Tag != null)
            {
                bookmark += "  fid: " + rptField.Tag;
            }

            // set the detail bookmark
            this.detail.AddBookmark(bookmark);
        }
        #endregion
    }
}

/*
 * Collects the distinct values of a named field across feature classes or tables, for display in
 * pick lists. Each value is paired with its subtype name or coded-domain name where one exists.
 * FeatLayerListItem wraps a map feature layer together with a de-duplicated list of field labels
 * for a list box. SelectNamedUniqueFieldValues caches value lists per class and field, and clears
 * that cache when InitWithTheMxd sees a document with a different title. ConstructUniqueValueList
 * scans every row and names values through TranslateValue. A one-second timer decides when its
 * progress dialog may appear, and that dialog uses the window handle stored by InitWithTheMxd.
 * ListOfValuesFromField and UniqueValuesFromField read only domain and subtype definitions and
 * never read rows.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>Repository class for individual list item in a layer list box that shows feature layers in an open ArcMap session.</summary>
    internal class FeatLayerListItem : IDisposable, IComparable
    {
        #region Private Members
        private bool mbIsDisposed = false;
        private ESRI.ArcGIS.Carto.IFeatureLayer mipFeatLayer = null;
        /// <summary>
        /// Holds display labels that are unique and kept in insertion order. These labels are built
        /// by the two-argument AddFieldName.
        /// </summary>
        private List<string> lstFieldNames = null;
        #endregion

        #region Constructor
        /// <summary>Constructor.</summary>
        /// <param name="featLayer">reference to the feature layer in an open map.</param>
        public FeatLayerListItem(ESRI.ArcGIS.Carto.IFeatureLayer featLayer)
        {
            mipFeatLayer = featLayer;
            lstFieldNames = new List<string>();
        }
        #endregion

        #region Public methods
        /// <summary>Adds individual field name to the list holding all the relevant field names from this layer.</summary>
        /// <param name="fldName">field name string.</param>
        public void AddFieldName(string fldName)
        {
            // The duplicate check uses exact, case-sensitive string equality, so "Name" and "NAME"
            // are both kept.
            if (!lstFieldNames.Contains(fldName))
            {
                lstFieldNames.Add(fldName);
            }
        }

        /// <summary>Add field name, given a field name and alias. List item will only contain alias name</summary>
        /// <param name="fldName">Field name</param>
        /// <param name="fldAliasName">Field alias name</param>
        public void AddFieldName(string fldName, string fldAliasName)
        {

            // For example, field "ROAD_CL" with alias "Road Class" gives "Road Class (ROAD_CL)".
            // An alias that is null, empty, or equal to the field name leaves just "ROAD_CL".
            string sAliasName = fldName;
            if (fldAliasName != null && fldAliasName.Length > 0)
            {
                if (fldAliasName.CompareTo(fldName) != 0)
                {
                    sAliasName = fldAliasName + " (" + sAliasName + ")";
                }
            }
            
            AddFieldName(sAliasName);
        }
        #endregion

        #region Public properties
        public List<string> FieldNames
        {
            get { return this.lstFieldNames; }
        }

        /// <summary>Gets the feature layer.</summary>
        public ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer
        {
            get { return this.mipFeatLayer; }
        }

        /// <summary>Gets the feature class for the feature layer.</summary>
        public ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass
        {
            get { return this.mipFeatLayer.FeatureClass; }
        }
        #endregion 

        #region Overriden methods
        public override string ToString()
        {
            // Produces "LayerName (ClassAlias)". CompareTo uses this same text, so list items sort
            // by it.
            string sLayerFCLabel = String.Format("{0} ({1})", this.mipFeatLayer.Name, this.mipFeatLayer.FeatureClass.AliasName);
            return sLayerFCLabel;
        }
        #endregion 

        #region IDisposable Members
        /// <summary>
        /// When called with disposing set to true, this drops the layer reference and empties the
        /// label list. When reached from the finalizer, it only marks the object as disposed. A
        /// second call does nothing because mbIsDisposed is already true.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (!mbIsDisposed && disposing)
            {
                mipFeatLayer = null;
                if (lstFieldNames != null)
                {
                    lstFieldNames.Clear();
                    lstFieldNames = null;
                }
                GC.SuppressFinalize(this);
            }
            mbIsDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        ~FeatLayerListItem()
        {
            Dispose(false);
        }
        #endregion

        #region IComparable Members
        public int CompareTo(object obj)
        {
            return this.ToString().CompareTo(obj.ToString());
        }
        #endregion
	
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SelectNamedFieldVal : IComparable<SelectNamedFieldVal>
    {
        /// <summary>
        /// mVal holds the raw field value as text, and mDomainVal holds its subtype or domain name,
        /// or "" when there is none. mFieldType keeps its string default unless
        /// ConstructUniqueValueList sets it from the field.
        /// </summary>
        internal string mVal;
        internal string mDomainVal;
        internal esriFieldType mFieldType = esriFieldType.esriFieldTypeString;
        internal SelectNamedFieldVal(string val)
        {
            mVal = val;
            mDomainVal = "";
        }
        internal SelectNamedFieldVal(string val, string domainVal)
        {
            mVal = val;
            mDomainVal = domainVal;
        }
        public override string ToString()
        {
            // For example, value "1" with name "Paved" displays as "1 - Paved". Without a name,
            // the raw, untrimmed value is shown.
            return (mDomainVal.Length > 0) ? String.Format("{0} - {1}", mVal.Trim(), mDomainVal.Trim()) : mVal;
        }

        #region IComparable<SelectNamedFieldVal> Members
        public int CompareTo(SelectNamedFieldVal obj)
        {
            // The comparison is by raw text only, so numeric codes sort as strings: "10" comes
            // before "9".
            return mVal.CompareTo(obj.mVal);
        }
        #endregion
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SelectNamedUniqueFieldValues : IDisposable
    {
        /// <summary>
        /// Maps a cache key to the value list already read for that class and field. The key is
        /// built in GetFieldValues.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, List<SelectNamedFieldVal>> mDictUniqueValues = new Dictionary<string, List<SelectNamedFieldVal>>();
        private bool mbIsDisposed = false;
        private string msMxdName = "";
        /// <summary>
        /// The timer is one-shot in effect: its Elapsed handler sets mbShowProgress and stops it.
        /// It is restarted around each table scan, so a progress dialog only appears once a scan
        /// has run for more than a second.
        /// </summary>
        private System.Timers.Timer tmrKeepTime = new System.Timers.Timer();
        private bool mbShowProgress = false;
        private int mhWnd = 0;

        public SelectNamedUniqueFieldValues()
        {
            // Setting Enabled starts the count at construction, before any scan has begun.
            tmrKeepTime.Interval = 1000;
            tmrKeepTime.Enabled = true;
            tmrKeepTime.Elapsed += new System.Timers.ElapsedEventHandler(tmrKeepTime_Elapsed);
        }

        /// <summary>
        /// A System.Timers.Timer without a synchronizing object raises Elapsed on a thread-pool
        /// thread. Here the handler only sets a flag, which the scan loop checks.
        /// </summary>
        private void tmrKeepTime_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            mbShowProgress = true;
            tmrKeepTime.Stop();
        }

        public void InitWithTheMxd(ESRI.ArcGIS.ArcMapUI.IMxDocument mxd)
        {
            // The document title identifies the map document for cache invalidation. The
            // application window handle is kept as the owner for progress dialogs.
            string sMxName = (((IDocument)mxd).Title);

            mhWnd = ((IApplication)((IDocument)mxd).Parent).hWnd;

            // The first call only records the title. A later call with a different title, compared
            // case-insensitively, empties every cached list and starts a fresh cache.
            if (msMxdName.Length == 0)
                msMxdName = sMxName;
            else if (string.Compare(msMxdName, sMxName, true) != 0)
            {
                if (mDictUniqueValues != null)
                {
                    foreach (KeyValuePair<string, List<SelectNamedFieldVal>> kp in mDictUniqueValues)
                    {
                        kp.Value.Clear();
                    }
                    mDictUniqueValues.Clear();
                    mDictUniqueValues = null;
                }
                mDictUniqueValues = new Dictionary<string, List<SelectNamedFieldVal>>();
                msMxdName = sMxName;
            }
        }

        /// <summary>
        /// Each cache entry is keyed by workspace path, dataset name, class alias and field name,
        /// joined by "_". When refreshValues is true, cached entries are reread. With
        /// several classes, values are merged and de-duplicated by display text in first-seen
        /// order. With one class, the cached list is returned in its sorted order.
        /// </summary>
        public List<SelectNamedFieldVal> GetFieldValues(List<ESRI.ArcGIS.Geodatabase.IFeatureClass> featClasses, string fldName, bool refreshValues)
        {
            List<SelectNamedFieldVal> fieldVals = new List<SelectNamedFieldVal>();
            List<string> fieldValsCheckString = new List<string>();
            // The flag is cleared so that a dialog shown by an earlier call does not make this
            // call show progress immediately. Once the flag is set during this call, it stays set
            // for the remaining classes.
            mbShowProgress = false;
            try
            {
                foreach (ESRI.ArcGIS.Geodatabase.IFeatureClass featClass in featClasses)
                {
                    IDataset ipDataset = (IDataset)featClass;
                    // For example, workspace path "P", dataset "Roads", alias "Roads" and field
                    // "TYPE" give the key "P_Roads_Roads_TYPE".
                    string fcKeyFld = ipDataset.Workspace.PathName + "_" + ipDataset.Name + "_" + featClass.AliasName + "_" + fldName;
                    List<SelectNamedFieldVal> tmpVals = null;

                    // Dropping the entry forces the check below to rebuild it from the table rows.
                    if (refreshValues)
                    {
                        if (mDictUniqueValues.ContainsKey(fcKeyFld))
                            mDictUniqueValues.Remove(fcKeyFld);
                    }

                    if (!mDictUniqueValues.ContainsKey(fcKeyFld))
                    {
                        // The timer runs only while rows are being read, so time spent reading
                        // from the cache never triggers a progress dialog.
                        tmrKeepTime.Start();
                        tmpVals = ConstructUniqueValueList(featClass, fldName);
                        tmrKeepTime.Stop();
                        mDictUniqueValues.Add(fcKeyFld, tmpVals);
                    }
                    else
                    {
                        tmpVals = mDictUniqueValues[fcKeyFld];
                    }

                    // The display text includes the domain name, so the same raw value carrying
                    // different names in two classes appears twice.
                    if (featClasses.Count > 1)
                    {
                        foreach (SelectNamedFieldVal snfv in tmpVals)
                        {
                            if (!fieldValsCheckString.Contains(snfv.ToString()))
                            {
                                fieldValsCheckString.Add(snfv.ToString());
                                fieldVals.Add(snfv);
                            }
                        }
                    }
                    else
                    {
                        // AddRange copies references into a new list. Changing the returned list
                        // leaves the cache intact, but the value objects are shared with it.
                        fieldVals.AddRange(tmpVals);
                    }
                }
            }
            finally
            {
                // Stopping the timer in finally keeps it from firing after an exception thrown
                // during a scan.
                tmrKeepTime.Stop();
            }

            return fieldVals;
        }

        /// <summary>
        /// The field is looked up by name first and then by alias. The method returns true when the
        /// field is the subtype field itself, when any subtype gives it a coded-value domain, or
        /// when its own domain is coded-value. A field that cannot be found returns false.
        /// </summary>
        public bool FieldHasCodedDomainOrSubtype(ITable table, string fldName)
        {
            int iFldIndex = table.Fields.FindField(fldName);
            if (iFldIndex == -1)
                iFldIndex = table.Fields.FindFieldByAliasName(fldName);
            if (iFldIndex == -1)
                return false;

            IField ipField = table.Fields.get_Field(iFldIndex);

            // check if it has a subtype
            ISubtypes ipSubtypes = table as ISubtypes;
            if (ipSubtypes != null)
            {
                if (ipSubtypes.HasSubtype)
                {
                    if (ipSubtypes.SubtypeFieldName.ToLower().CompareTo(fldName.ToLower()) == 0)
                        return true;

                    IEnumSubtype ipSubType = ipSubtypes.Subtypes;
                    ipSubType.Reset();
                    int iSubTypeCode = 0;
                    string subStr = ipSubType.Next(out iSubTypeCode);
                    // The subtype enumeration ends when Next returns null or an empty name.
                    while (subStr != null && subStr.Length > 0)
                    {
                        IDomain ipDomain = ipSubtypes.get_Domain(iSubTypeCode, fldName);
                        if (ipDomain != null && ipDomain.Type == esriDomainType.esriDTCodedValue)
                            return true;

                        subStr = ipSubType.Next(out iSubTypeCode);
                    }
                }
            }

            // is it domained
            if (ipField.Domain != null)
            {
                if (ipField.Domain.Type == esriDomainType.esriDTCodedValue)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Tables whose field has no coded domain or subtype contribute nothing. Display strings
        /// are de-duplicated across all tables in first-seen order.
        /// </summary>
        public List<string> UniqueValuesFromField(List<ITable> lstTables, string fldName)
        {
            List<string> retStrings = new List<string>();
            System.Collections.Generic.Dictionary<string, SelectNamedFieldVal> cvs;
            foreach (ITable t in lstTables)
            {
                if (FieldHasCodedDomainOrSubtype(t, fldName))
                {
                    cvs = ListOfValuesFromField(t, fldName);
                    foreach (System.Collections.Generic.KeyValuePair<string, SelectNamedFieldVal> kp in cvs)
                    {
                        if (!retStrings.Contains(kp.Value.ToString()))
                        {
                            retStrings.Add(kp.Value.ToString());
                        }
                    } 
                }
            }
            return retStrings;
        }


        /// <summary>
        /// Reads every row and keeps the first occurrence of each distinct value text. It returns
        /// the values sorted by raw text. A field that cannot be found, by name or alias, gives an
        /// empty list.
        /// </summary>
        public List<SelectNamedFieldVal> ConstructUniqueValueList(ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, string fldName)
        {
            List<SelectNamedFieldVal> retVals = new List<SelectNamedFieldVal>();
            List<string> fieldValsCheckString = new List<string>();

            int iFldIndex = featClass.Fields.FindField(fldName);
            if (iFldIndex == -1)
                iFldIndex = featClass.Fields.FindFieldByAliasName(fldName);
            if (iFldIndex == -1)
                return retVals;
            int count = 0;

            IField ipField = featClass.Fields.get_Field(iFldIndex);
            // A null filter returns every row. Passing true asks for a recycling cursor, which
            // reuses one row object, so each value is read before the cursor advances.
            ICursor ipCursor = ((ITable)featClass).Search(null, true);
            IRow ipRow = ipCursor.NextRow();
            using (ProgressDialogHelper ppDialog = new ProgressDialogHelper(mhWnd, true))
            {
                while (ipRow != null)
                {
                    count++;
                    // Progress is checked every 1000th row and only after the timer has fired. For
                    // example, if one second passes at row 2500, the dialog first appears at row
                    // 3000 and then steps at 4000, 5000 and so on. When StepAndContinue returns
                    // false, reading stops and the list collected so far is returned and cached.
                    if (count % 1000 == 0 && mbShowProgress)
                    {
                        if (!ppDialog.ProgressShown)
                            ppDialog.ShowProgressDialog(featClass.AliasName, "Record " + count.ToString() + ", reading '" + fldName + "'");
                        else if (!ppDialog.StepAndContinue("Record " + count.ToString() + ", reading '" + fldName + "'"))
                            break;
                    }
                    object ipValue = ipRow.get_Value(iFldIndex);
                    string strAdd = "";
                    string strTrans = "";
                    // A null value is shown as the text "NULL" and is never passed to
                    // TranslateValue.
                    if (ipValue is System.DBNull)
                        strAdd = "NULL";
                    else
                    {
                        strAdd = ipValue.ToString();
                    }

                    // Values whose text is empty are dropped from the list.
                    if (strAdd.Length > 0)
                    {
                        if (!fieldValsCheckString.Contains(strAdd))
                        {
                            fieldValsCheckString.Add(strAdd);
                            if (strAdd.CompareTo("NULL") != 0)
                            {
                                strTrans = TranslateValue(ipRow, ipField, strAdd);
                            }
                            SelectNamedFieldVal snfv;
                            // When no name is found, strTrans is "" and the two-argument
                            // constructor is used. Its empty mDomainVal still displays as the raw
                            // value alone.
                            if (strAdd.Equals(strTrans))
                                snfv = new SelectNamedFieldVal(strAdd);
                            else
                                snfv = new SelectNamedFieldVal(strAdd, strTrans);
                            snfv.mFieldType = ipField.Type;
                            retVals.Add(snfv);
                        }
                    }
                    ipRow = ipCursor.NextRow();
                }
            }
            // This sort uses SelectNamedFieldVal.CompareTo, so values are ordered by raw text.
            retVals.Sort();

            return retVals;
        }

        /// <summary>
        /// Returns code-to-name entries keyed by code text, taken from the first source that yields
        /// any. The sources are tried in order: subtype codes when the field is the subtype field,
        /// then coded domains merged across all subtypes, then the field's own coded domain.
        /// </summary>
        public static Dictionary<string, SelectNamedFieldVal> ListOfValuesFromField(ITable table, string fldName)
        {
            Dictionary<string, SelectNamedFieldVal> retVals = new Dictionary<string, SelectNamedFieldVal>();

            int iFldIndex = table.Fields.FindField(fldName);
            if (iFldIndex == -1)
                iFldIndex = table.Fields.FindFieldByAliasName(fldName);
            if (iFldIndex == -1)
                return retVals;

            IField ipField = table.Fields.get_Field(iFldIndex);
            // check if it has a subtype


            ISubtypes ipSubtypes = table as ISubtypes;
            if (ipSubtypes != null)
            {
                if (ipSubtypes.HasSubtype)
                {
                    IEnumSubtype ipSubType = ipSubtypes.Subtypes;
                    ipSubType.Reset();
                    int iSubTypeCode = 0;
                    string subStr = "";
                    if (ipSubtypes.SubtypeFieldName.Length > 0)
                    {
                        if (ipSubtypes.SubtypeFieldName.ToLower().CompareTo(fldName.ToLower()) == 0)
                        {
                            subStr = ipSubType.Next(out iSubTypeCode);
                            while (subStr != null && subStr.Length > 0)
                            {
                                SelectNamedFieldVal snfv = new SelectNamedFieldVal(iSubTypeCode.ToString(), subStr);
                                retVals.Add(snfv.mVal, snfv);
                                subStr = ipSubType.Next(out iSubTypeCode);
                            }
                        }
                    }

                    // If the field is the subtype field and it produced codes, domains are not
                    // consulted.
                    if (retVals.Count > 0)
                        return retVals;

                    // The enumerator was already walked above, so it is rewound before the
                    // per-subtype domain pass.
                    ipSubType.Reset();
                    subStr = ipSubType.Next(out iSubTypeCode);
                    while (subStr != null && subStr.Length > 0)
                    {
                        IDomain ipDomain = ipSubtypes.get_Domain(iSubTypeCode, fldName);
                        if (ipDomain != null && ipDomain.Type == esriDomainType.esriDTCodedValue)
                        {
                            ICodedValueDomain ipCodedValDomain = ipDomain as ICodedValueDomain;
                            for (int ict = 0; ict < ipCodedValDomain.CodeCount; ict++)
                            {
                                SelectNamedFieldVal snfv = new SelectNamedFieldVal(ipCodedValDomain.get_Value(ict).ToString(), ipCodedValDomain.get_Name(ict));
                                // When two subtypes share a code, the name from the first subtype
                                // enumerated is kept.
                                if (!retVals.ContainsKey(snfv.mVal))
                                {
                                    retVals.Add(snfv.mVal, snfv);
                                }
                            }
                        }
                        subStr = ipSubType.Next(out iSubTypeCode);
                    }
                    if (retVals.Count > 0)
                        return retVals;
                }
            }

            // is it domained
            if (ipField.Domain != null)
            {
                // The field's own domain is used only when the subtype paths produced no entries.
                if (ipField.Domain.Type == esriDomainType.esriDTCodedValue)
                {
                    ICodedValueDomain ipCodedValDomain = ipField.Domain as ICodedValueDomain;
                    for (int ict = 0; ict < ipCodedValDomain.CodeCount; ict++)
                    {
                        SelectNamedFieldVal snfv = new SelectNamedFieldVal(ipCodedValDomain.get_Value(ict).ToString(), ipCodedValDomain.get_Name(ict));
                        retVals.Add(snfv.mVal, snfv);
                    }
                }
            }

            return retVals;
        }

        /// <summary>
        /// Resolves one value's display name in priority order: the subtype name if the field is
        /// the subtype field, then the coded domain of the row's own subtype, then the field's
        /// coded domain. It returns "" when no source names the value.
        /// </summary>
        public static string TranslateValue(IRow ipRow, IField ipField, string val)
        {
            if (val.Length == 0)
                return "";

            string ret = "";
            // first check subtype
			bool hasTranslation = false;
            ISubtypes ipSubtypes = ipRow.Table as ISubtypes;
			
            string sSubFldName = "";
            if (ipSubtypes != null)
            {
                if (ipSubtypes.HasSubtype)
                {
                    sSubFldName = ipSubtypes.SubtypeFieldName;
                }
            }
            if (sSubFldName.Length > 0)
            {
                if (sSubFldName.ToLower().CompareTo(ipField.Name.ToLower()) == 0)
                {
					try
					{
						// For example, "2" on the subtype field returns the name of subtype 2.
						// Text that does not parse as an integer is returned unchanged. In both
						// cases the finally block marks the value as translated, so later domain
						// checks are skipped.
						ret = (ipSubtypes.get_SubtypeName(int.Parse(val)));
					}
					catch
					{
						ret = val;
					}
					finally
					{
						hasTranslation = true;
					}
                }
            }

			if (hasTranslation)
				return ret;

            if (ipSubtypes != null)
            {
                if (ipSubtypes.HasSubtype)
                {
                    IEnumSubtype ipSubType = ipSubtypes.Subtypes;
                    ipSubType.Reset();
                    int iSubTypeCode = 0;
					// The row's own subtype code selects which subtype's domain applies. A null
					// subtype value skips directly to the field's domain.
					object curSubtypeValue = ipRow.get_Value(ipSubtypes.SubtypeFieldIndex);
					if (!(curSubtypeValue is System.DBNull))
					{
						iSubTypeCode = int.Parse(curSubtypeValue.ToString());
						IDomain ipDomain = ipSubtypes.get_Domain(iSubTypeCode, ipField.Name);
						if (ipDomain != null && ipDomain.Type == esriDomainType.esriDTCodedValue)
						{
							ICodedValueDomain ipCodedValDomain = ipDomain as ICodedValueDomain;
							for (int ict = 0; ict < ipCodedValDomain.CodeCount; ict++)
							{
								if (ipCodedValDomain.get_Value(ict).ToString().CompareTo(val) == 0)
								{
									ret = ipCodedValDomain.get_Name(ict);
									hasTranslation = true;
									break;
								}
							}
						}
					}
                }
            }

            if (hasTranslation)
                return ret;

            // is it domained
            if (ipField.Domain != null)
            {
                if (ipField.Domain.Type == esriDomainType.esriDTCodedValue)
                {
                    ICodedValueDomain ipCodedValDomain = ipField.Domain as ICodedValueDomain;
                    for (int ict = 0; ict < ipCodedValDomain.CodeCount; ict++)
                    {
                        if (ipCodedValDomain.get_Value(ict).ToString().CompareTo(val) == 0)
                        {
                            ret = ipCodedValDomain.get_Name(ict);
                            break;
                        }
                    }
                }
            }

            return ret;
        }

        #region IDisposable Members

        /// <summary>
        /// Stops the timer and empties every cached list. Calls after the first do nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (!mbIsDisposed && disposing)
            {
                if (tmrKeepTime != null)
                {
                    tmrKeepTime.Stop();
                    tmrKeepTime = null;
                }

                if (mDictUniqueValues != null)
                {
                    foreach (KeyValuePair<string, List<SelectNamedFieldVal>> kp in mDictUniqueValues)
                    {
                        kp.Value.Clear();
                    }
                    mDictUniqueValues.Clear();
                    mDictUniqueValues = null;
                }
                GC.SuppressFinalize(this);
                mbIsDisposed = true;
            }
        }
        #endregion
    }
}

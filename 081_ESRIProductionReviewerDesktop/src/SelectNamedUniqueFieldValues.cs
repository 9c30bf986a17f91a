/*
 * Collects the distinct values of a named field from ArcGIS feature classes and tables, caches
 * them per class, and translates coded values into names through subtypes and coded-value domains.
 * InitWithTheMxd should run first: it records the application window handle used by the progress
 * dialog, and it empties the cache when the document title changes. GetFieldValues builds a cache
 * key per class, scans rows through ConstructUniqueValueList on a cache miss, and merges the
 * lists. A one-second timer sets a flag, so the progress dialog only appears for scans that run
 * longer than a second. ListOfValuesFromField and TranslateValue look for names in the same order:
 * subtype names first, then domains set per subtype, then the field's own domain.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Timers;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Reviewer.Desktop; 
using ESRI.Production.Reviewer.Desktop.Common;

namespace ESRI.Production.Reviewer.Desktop
{
	[ComVisible(false)]
	public class SelectNamedUniqueFieldValues : IDisposable
	{
		private bool mbIsDisposed;
		/// <summary>
		/// Set on the timer's thread-pool callback and cleared at the start of each GetFieldValues
		/// call; ConstructUniqueValueList reads it every 1000 rows.
		/// </summary>
		private bool mbShowProgress;
		/// <summary>
		/// Window handle for the progress dialog; it stays zero until InitWithTheMxd runs.
		/// </summary>
		private int mhWnd;
		/// <summary>
		/// Maps each cache key to that class's sorted value list; InitWithTheMxd replaces it on a
		/// title change, and Dispose sets it to null.
		/// </summary>
		private Dictionary<string, List<SelectNamedFieldVal>> mDictUniqueValues = new Dictionary<string, List<SelectNamedFieldVal>>();
		private string msMxdName = "";
		private System.Timers.Timer tmrKeepTime = new System.Timers.Timer();

		public SelectNamedUniqueFieldValues()
		{
			// The timer is already running once the object is built; its first tick stops it, and
			// GetFieldValues restarts it around each scan.
			tmrKeepTime.Interval = 1000;
			tmrKeepTime.Enabled = true;
			tmrKeepTime.Elapsed += new System.Timers.ElapsedEventHandler(tmrKeepTime_Elapsed);
		}
		/// <summary>
		/// Stopping inside the handler makes each Start yield at most one tick, so a true flag
		/// means the current scan has taken at least a second.
		/// </summary>
		void tmrKeepTime_Elapsed(object sender, ElapsedEventArgs e)
		{
			mbShowProgress = true;
			tmrKeepTime.Stop();
		}

		/// <summary>
		/// The first call only records the title. Later calls compare titles case-insensitively and
		/// drop every cached list when they differ. The window handle is refreshed on every call.
		/// </summary>
		public void InitWithTheMxd(IMxDocument mxd)
		{
			string sTitle = ((IDocument)mxd).Title;
			mhWnd = ((IApplication)((IDocument)mxd).Parent).hWnd;
			if (msMxdName.Length == 0)
			{  // init
				msMxdName = sTitle;
				return;
			}
			if (String.Compare(msMxdName, sTitle, true) != 0)
			{ // clear values dict
				if (mDictUniqueValues != null)
				{
					foreach (KeyValuePair<string, List<SelectNamedFieldVal>> kvp in mDictUniqueValues)
					{
						kvp.Value.Clear();
					}
					mDictUniqueValues.Clear();
					mDictUniqueValues = null;
				}
				mDictUniqueValues = new Dictionary<string, List<SelectNamedFieldVal>>();
				msMxdName = sTitle;
			}
		}
		/// <summary>
		/// With refreshValues set, each class is rescanned instead of read from the cache. With one
		/// class, its list comes back in its own sorted order. With several, values are merged in
		/// class order and the first occurrence by ToString is kept: [1,2] and [2,3] give [1,2,3],
		/// and the result is not re-sorted.
		/// </summary>
		public List<SelectNamedFieldVal> GetFieldValues(List<IFeatureClass>featClasses, string fldName, bool refreshValues)
		{
			List<SelectNamedFieldVal> lstFld = new List<SelectNamedFieldVal>();
			List<string> uniqueFld = new List<string>();
			mbShowProgress = false;
			try
			{
				string s;
				List<SelectNamedFieldVal> lst;
				foreach (IFeatureClass fc in featClasses)
				{
					// Cache key is workspace path, dataset name, alias and field name, joined by "_".
					IDataset ipDataset = (IDataset)fc;
					s = ipDataset.Workspace.PathName + "_" + ipDataset.Name + "_" + fc.AliasName + "_" + fldName;
					lst = null;
					if (refreshValues && mDictUniqueValues.ContainsKey(s))
					{
						mDictUniqueValues.Remove(s);
					}
					if (!mDictUniqueValues.ContainsKey(s))
					{
						// The finally block below also stops the timer if the scan throws.
						tmrKeepTime.Start();
						lst = ConstructUniqueValueList(fc, fldName);
						tmrKeepTime.Stop();
						// An empty list is cached too, so a class without the field is not looked
						// up again.
						mDictUniqueValues.Add(s, lst); // add it, even if empty
					}
					else
					{
						lst = mDictUniqueValues[s];
					}

					if (featClasses.Count > 1)
					{
						foreach (SelectNamedFieldVal snf in lst)
						{
							if (!uniqueFld.Contains(snf.ToString()))
							{
								uniqueFld.Add(snf.ToString());
								lstFld.Add(snf);
							}
						}
					}
					else
					{ // no distinct necessary
						lstFld.AddRange(lst);
					}
				}
			}
			finally
			{
				tmrKeepTime.Stop();
			}
			return lstFld;
		}
		/// <summary>
		/// Looks the field up by name, then by alias. Returns true if it is the subtype field, if
		/// any subtype gives it a coded-value domain, or if its own domain is coded. The subtype
		/// checks use fldName as passed.
		/// </summary>
		public bool FieldHasCodedDomainOrSubtype(ITable table, string fldName)
		{
			int i = table.Fields.FindField(fldName);
			if(i == -1)
			{
				i = table.Fields.FindFieldByAliasName(fldName);
			}
			if (i == -1)
			{
				return false;
			}
			IField fld = table.Fields.get_Field(i);
			ISubtypes subt = table as ISubtypes;

			if (subt != null && subt.HasSubtype)
			{
				if (subt.SubtypeFieldName.ToLower().CompareTo(fldName.ToLower()) == 0)
				{
					return true;
				}
				IEnumSubtype enumSub = subt.Subtypes;
				enumSub.Reset();
				int lSubtypeCode = 0;
				string sSubtype = enumSub.Next(out lSubtypeCode);
				// The subtype enumeration ends when Next returns null or an empty name.
				while (sSubtype != null && sSubtype.Length > 0)
				{
					IDomain dom = subt.get_Domain(lSubtypeCode, fldName);
					if (dom != null && dom.Type == esriDomainType.esriDTCodedValue)
					{
						return true;
					}

					sSubtype = enumSub.Next(out lSubtypeCode);
				}
			}
			if (fld.Domain != null && fld.Domain.Type == esriDomainType.esriDTCodedValue)
			{ // the field has a "domain" set
				return true;
			}
			return false;
		}
		/// <summary>
		/// Merges the domain or subtype lists, not row data, of the tables whose field qualifies;
		/// duplicates by ToString are dropped and first-seen order is kept.
		/// </summary>
		public List<string> UniqueValuesFromField(List<ITable> lstTables, string fldName)
		{
			List<string> uniqueVal = new List<string>();

			Dictionary<string, SelectNamedFieldVal> dict;
			foreach (ITable table in lstTables)
			{
				if (FieldHasCodedDomainOrSubtype(table, fldName))
				{
					dict = SelectNamedUniqueFieldValues.ListOfValuesFromField(table, fldName);
					foreach (KeyValuePair<string, SelectNamedFieldVal> kvp in dict)
					{
						if (!uniqueVal.Contains(kvp.Value.ToString()))
						{
							uniqueVal.Add(kvp.Value.ToString());
						}
					}
				}
			}
			return uniqueVal;
		} 

		/// <summary>
		/// Scans every row with a recycling cursor, reading each value at once. DBNull is stored as
		/// "NULL", and empty strings are skipped. Distinctness is by raw string, and each new value
		/// is translated using the row where it first appears.
		/// </summary>
		public List<SelectNamedFieldVal> ConstructUniqueValueList(IFeatureClass featClass, string fldName)
		{
			List<SelectNamedFieldVal> lst = new List<SelectNamedFieldVal>();
			List<string> uniqueVal = new List<string>();
			int i = featClass.Fields.FindField(fldName);
			if (i == -1)
			{
				i = featClass.Fields.FindFieldByAliasName(fldName);
			}
			if (i == -1)
			{
				return lst;
			}
			int count = 0;
			
			IField fld = featClass.Fields.get_Field(i);

			ICursor cursor = (featClass as ITable).Search(null, true);
			IRow row = cursor.NextRow();
			using (ProgressDialogHelper dlg = new ProgressDialogHelper(mhWnd, true))
			{
                while (row != null)
				{
					count++;
                    // If the scan passes one second at row 2500, the dialog is shown at row 3000
                    // and stepped at 4000. A cancel ends the loop, and the partial list is still
                    // sorted, returned and cached by GetFieldValues.
                    if (count % 1000 == 0 && mbShowProgress)
					{
						if (!dlg.ProgressShown)
						{
							dlg.ShowProgressDialog(featClass.AliasName, "Record " + count + ", reading '" + fldName + "'");
						}
						else if (!dlg.StepAndContinue("Record " + count + ", reading '" + fldName + "'"))
						{
							break;
						}
					}
					object v = row.get_Value(i);
					string s = "";
					string tr = "";
					if (v is DBNull)
					{
						s = "NULL";
					}
					else
					{
						s = v.ToString();
					}
					if (s.Length > 0 && !uniqueVal.Contains(s))
					{
						uniqueVal.Add(s);
 						// For "NULL", tr stays empty. An untranslated value also returns empty, so
 						// both cases take the two-argument constructor with an empty translation.
 						if (s.CompareTo("NULL") != 0)
						{
							tr = TranslateValue(row, fld, s);
						}
						SelectNamedFieldVal snf = null;
						if(s.Equals(tr))
						{
							snf = new SelectNamedFieldVal(s);
						}
						else
						{  
							snf = new SelectNamedFieldVal(s, tr);
						}
						snf.mFieldType = fld.Type;
						lst.Add(snf);
					}
					row = cursor.NextRow();
				}
			}
			// sort after having collected, don't sort values in advance
			lst.Sort();
			return lst;
		}

		/// <summary>
		/// Tries three sources and returns the first one that yields entries: subtype codes mapped
		/// to names when fldName is the subtype field, then coded domains across all subtypes (the
		/// first subtype's name wins for a shared code), then the field's own coded domain. Keys
		/// are the code strings.
		/// </summary>
		public static Dictionary<string, SelectNamedFieldVal> ListOfValuesFromField(ITable table, string fldName)
		{
			Dictionary<string, SelectNamedFieldVal> dict = new Dictionary<string, SelectNamedFieldVal>();
			int i = table.Fields.FindField(fldName);
			if (i == -1)
			{
				i = table.Fields.FindFieldByAliasName(fldName);
			}
			if (i == -1)
			{
				return dict;
			}
			IField fld = table.Fields.get_Field(i);
			// if the field is actually a subtype field, add those values
			ISubtypes subt = table as ISubtypes;

			if (subt != null && subt.HasSubtype)
			{
				IEnumSubtype enumSub = subt.Subtypes;
				enumSub.Reset();
				int lSubtypeCode = 0;
				string s = "";
				if (subt.SubtypeFieldName.Length > 0 && subt.SubtypeFieldName.ToLower().CompareTo(fldName.ToLower())==0)
				{
					s = enumSub.Next(out lSubtypeCode);
					while (s != null && s.Length > 0)
					{
						SelectNamedFieldVal sel = new SelectNamedFieldVal(lSubtypeCode.ToString(), s);
						dict.Add(sel.mVal, sel);
						s = enumSub.Next(out lSubtypeCode);
					}
				}
				if (dict.Count > 0)
				{
					return dict;
				}
				// if the specified fieldName is subtype restricted, return its domain
				enumSub.Reset();
				s = enumSub.Next(out lSubtypeCode);
				while (s != null && s.Length > 0)
				{
					IDomain dom = subt.get_Domain(lSubtypeCode, fldName);
					if (dom != null && dom.Type == esriDomainType.esriDTCodedValue)
					{
						ICodedValueDomain codedDom = dom as ICodedValueDomain;
						for (int lDomCode = 0; lDomCode < codedDom.CodeCount; lDomCode++)
						{
							SelectNamedFieldVal sel = new SelectNamedFieldVal(codedDom.get_Value(lDomCode).ToString(), codedDom.get_Name(lDomCode));
							if (!dict.ContainsKey(sel.mVal))
							{
								dict.Add(sel.mVal, sel);
							}
						}
					}
					s = enumSub.Next(out lSubtypeCode);
				}
				if (dict.Count > 0)
				{
					return dict;
				}
			}
			if (fld.Domain != null && fld.Domain.Type == esriDomainType.esriDTCodedValue)
			{ // the field has a "domain" set
				ICodedValueDomain codedDomain = fld.Domain as ICodedValueDomain;
				for (int lCode = 0; lCode < codedDomain.CodeCount; lCode++)
				{
					SelectNamedFieldVal sel = new SelectNamedFieldVal(codedDomain.get_Value(lCode).ToString(), codedDomain.get_Name(lCode));
					dict.Add(sel.mVal, sel);
				}
			}
			return dict;
		}

		/// <summary>
		/// Returns a display name for val, or "" when none matches. For the subtype field, val is
		/// parsed as a subtype code, and a parse or lookup failure returns val unchanged. Otherwise
		/// the row's own subtype selects the domain; for example, code 3 named "Paved" returns
		/// "Paved". The field's default domain comes last.
		/// </summary>
		public static string TranslateValue(IRow ipRow, IField ipField, string val)
		{
			if (val.Length == 0)
			{
				return "";
			}
			string ret = "";
			ISubtypes subt = ipRow.Table as ISubtypes;
			string sSubtypeFieldName = "";
			if (subt != null && subt.HasSubtype)
			{
				sSubtypeFieldName = subt.SubtypeFieldName;
			}

			bool bFound = false; 
			if(sSubtypeFieldName.Length > 0 && sSubtypeFieldName.ToLower().CompareTo(ipField.Name.ToLower())==0)
			{
				try
				{
					ret = subt.get_SubtypeName(int.Parse(val));
				}
				catch
				{
					ret = val;
				}
				finally
				{
					bFound = true;
				}
			}
			if(bFound)
			{
				return ret;
			}

			if (subt != null && subt.HasSubtype)
			{
				IEnumSubtype enumSub = subt.Subtypes;
				enumSub.Reset();
				int lSubtypeCode = 0;
				// The subtype code comes from this row, so the same value can get different names
				// in rows of different subtypes.
				object v = ipRow.get_Value(subt.SubtypeFieldIndex);
				if (!(v is DBNull))
				{
					lSubtypeCode = int.Parse(v.ToString());
					IDomain dom = subt.get_Domain(lSubtypeCode, ipField.Name);
					if (dom != null && dom.Type == esriDomainType.esriDTCodedValue)
					{
						ICodedValueDomain codedDom = dom as ICodedValueDomain;
						for (int lDomCode = 0; lDomCode < codedDom.CodeCount; lDomCode++)
						{
							if (codedDom.get_Value(lDomCode).ToString().CompareTo(val) == 0)
							{
								ret = codedDom.get_Name(lDomCode);
								bFound = true;
								break; // should not be more than 1
							}
						}
					}
				}
			}
			if(bFound)
			{
				return ret;
			}

			if (ipField.Domain != null && ipField.Domain.Type == esriDomainType.esriDTCodedValue)
			{ // the field has a "domain" set
				ICodedValueDomain codedDomain = ipField.Domain as ICodedValueDomain;
				for (int lCode = 0; lCode < codedDomain.CodeCount; lCode++)
				{
					if (codedDomain.get_Value(lCode).ToString().CompareTo(val) == 0)
					{
						ret = codedDomain.get_Name(lCode);
						break;
					}
				}
			}
			return ret;
		}

		#region IDisposable Members

		/// <summary>
		/// Stops the timer and releases the cache; later calls do nothing because of mbIsDisposed.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
		}

		private void Dispose(bool disposing)
		{
			//Check if this object is already disposed
			if (!this.mbIsDisposed)
			{
				if (disposing)
				{
					//STOP TIMER ticking anytime after exiting the form, app error!!!
					if (tmrKeepTime != null)
					{
						tmrKeepTime.Stop();
						tmrKeepTime = null;
					}
					if (mDictUniqueValues != null)
					{
						foreach (KeyValuePair<string, List<SelectNamedFieldVal>> kvp in mDictUniqueValues)
						{
							kvp.Value.Clear();
						}
						mDictUniqueValues.Clear();
						mDictUniqueValues = null;
					}

					GC.SuppressFinalize(this);

					// set flag to true so as to prevent further attempts to dispose
					this.mbIsDisposed = true;
				}
			}
		}

		#endregion

	}

}

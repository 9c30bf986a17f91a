/*
 * A combo box of field names filtered by field type. It keeps a private field collection matching
 * the listed entries, so GetSelectedField can turn the selected name back into an IField.
 * SetFields rebuilds both the list and that collection from scratch. Once something is loaded,
 * UpdateFields passes the stored collection and the new set through a utility's
 * Fields_GetCommonFieldSubset and lists the result. Selection by text uses a case-insensitive
 * substring match.
 */
using System;
using System.Windows.Forms; 
using System.Diagnostics;
using ESRI.ArcGIS.Geodatabase;

namespace System.Windows.Forms
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class FieldsComboBox : System.Windows.Forms.ComboBox
	{
		/// <summary>
		/// Fields that passed the type filter in the last SetFields call, added in the same order
		/// as Items. It is null until SetFields first runs.
		/// </summary>
		private IFields m_ipFieldStorage;

		public FieldsComboBox() : base()
		{
		}

		/// <summary>
		/// Falls back to a plain SetFields when the list or the stored collection is empty, so the
		/// first call just loads ipFields. The GlobalID, GUID, XML and raster flags are always
		/// passed as false.
		/// </summary>
		public void UpdateFields(IFields ipFields, bool blnAllowString, bool blnAllowNumeric, bool blnAllowBlob, bool blnAllowDate)
		{
			if(this.Items.Count == 0 || m_ipFieldStorage == null || (m_ipFieldStorage != null && m_ipFieldStorage.FieldCount == 0))
			{
				SetFields(ipFields, blnAllowString, blnAllowNumeric, blnAllowBlob, blnAllowDate, false, false, false, false);
				return;
			}

            ESRI.PLTS.Framework.COM.IPLTSUtils ipUtil = new ESRI.PLTS.Framework.COM.PLTSUtilsClass();
            // The first argument is the previously filtered collection, not the earlier unfiltered
            // input.
            IFields ipCommonFields = ipUtil.Fields_GetCommonFieldSubset(m_ipFieldStorage, ipFields);

			SetFields(ipCommonFields, blnAllowString, blnAllowNumeric, blnAllowBlob, blnAllowDate, false, false, false, false);
		}

        public void SetFields(IFields ipFields, bool blnAllowString, bool blnAllowNumeric, bool blnAllowBlob, bool blnAllowDate)
        {
            SetFields(ipFields, blnAllowString, blnAllowNumeric, blnAllowBlob, blnAllowDate, false, false, false, false);
        }
		
		/// <summary>
		/// A field is listed when its type's flag is set; geometry fields follow blnAllowBlob and
		/// OID fields follow blnAllowString. OID and GlobalID fields that are not allowed are
		/// dropped quietly. Any other rejected type, such as a string field when blnAllowString is
		/// false, trips a debug assertion.
		/// </summary>
		public void SetFields(IFields ipFields, bool blnAllowString, bool blnAllowNumeric, bool blnAllowBlob, bool blnAllowDate, bool blnAllowGlobalID, bool blnAllowGUID, bool blnAllowXML, bool blnAllowRaster)
		{	
			// A new collection is built on each call, replacing the stored one rather than
			// appending to it.
			IFieldsEdit ipFieldStorageEdit = new FieldsClass();
			this.Items.Clear();

			for(int i = 0; i < ipFields.FieldCount; i++)
			{
				IField ipField = ipFields.get_Field(i);
				esriFieldType eFType = ipField.Type;

				if(esriFieldType.esriFieldTypeBlob == eFType && blnAllowBlob == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeGeometry == eFType && blnAllowBlob == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}						
				else if(esriFieldType.esriFieldTypeDate == eFType && blnAllowDate == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeString == eFType && blnAllowString == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeOID == eFType && blnAllowString == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeSingle == eFType && blnAllowNumeric == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeDouble == eFType && blnAllowNumeric == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeInteger == eFType && blnAllowNumeric == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeSmallInteger == eFType && blnAllowNumeric == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeGlobalID == eFType && blnAllowGlobalID == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeRaster == eFType && blnAllowRaster == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeGUID == eFType && blnAllowGUID == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeXML == eFType && blnAllowXML == true)
				{				
					ipFieldStorageEdit.AddField(ipField); 
					Items.Add(ipField.Name);
				}
				else if(esriFieldType.esriFieldTypeOID == eFType)
				{
					// Do nothing
				}
				else if(esriFieldType.esriFieldTypeGlobalID == eFType)
				{
					// Do nothing
				}
				else
				{
					Debug.Assert(false, "Invalid Text Field Type");
				}
			}

			// An empty result leaves no selection, so SelectedField then returns "".
			if(this.Items.Count > 0)
			{
				this.SelectedIndex = 0;
			}
	
			m_ipFieldStorage = null;
			m_ipFieldStorage = ipFieldStorageEdit;
		}

		/// <summary>
		/// The setter goes through SelectFieldLike, so assigning a partial name selects the first
		/// item that contains it.
		/// </summary>
		public string SelectedField
		{
			get 
			{
				if(SelectedItem == null)
					return "";

                return this.SelectedItem.ToString();
			}
			set
			{
                this.SelectFieldLike(value);
			}
		}

		/// <summary>
		/// Looks up the selected name in the stored collection. Any exception, for example from
		/// having no selected item, is swallowed and null is returned.
		/// </summary>
		public IField GetSelectedField()
		{
			IField ipField = null;

			try
			{
				int i = m_ipFieldStorage.FindField(SelectedItem.ToString());
				ipField = m_ipFieldStorage.get_Field(i);
			}
			catch(Exception)
			{}

			return ipField;
		}

		/// <summary>
		/// Picks the first item containing s, ignoring case. With items NAME_ALT and NAME, the text
		/// "name" selects NAME_ALT. If nothing matches, the selection stays as it was.
		/// </summary>
		public void SelectFieldLike(string s)
		{
			for(int i = 0; i < Items.Count; i++)
			{
				if(Items[i].ToString().ToUpper().IndexOf(s.ToUpper()) >= 0)
				{
					this.SelectedIndex = i;
					break;
				}
			}
		}

		private void InitializeComponent()
		{
			// 
			// FieldsComboBox
			//
            this.SuspendLayout();
            this.ResumeLayout(false); 
		}
	} 
}

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;

namespace System.Windows.Forms
{
	/// <summary>
	/// Drop-down of field names from an IFields object, limited by field type; a private IFields
	/// copy of the accepted fields is kept so a name can be mapped back to its IField.
	/// </summary>
	[ComVisibleAttribute(false)]
    public class FieldsComboBox : ComboBox
	{
		/// <summary>The field container that is backing up the items in the combo box.</summary>
		private IFields m_ipFieldStorage;

		/// <summary>Constructor. Does nothing.</summary>
		public FieldsComboBox()
		{
		}

		/// <summary>Updates the storage for this control and refills the combo box to contain
		/// only common fields to this newly defined IFields object and the one from before.</summary>
		/// <param name="ipFields">The IFields object to match this combo box to.</param>
		/// <param name="blnAllowString">Boolean to determine if string types are allowed.</param>
		/// <param name="blnAllowNumeric">Boolean to determine if numeric types (single,double,long,short) are allowed.</param>
		/// <param name="blnAllowBlob">Boolean to determine if blob types are allowed.</param>
		/// <param name="blnAllowDate">Boolean to determine if date types are allowed.</param>
		public void UpdateFields(IFields ipFields, bool blnAllowString, bool blnAllowNumeric, bool blnAllowBlob, bool blnAllowDate)
		{
			//If we haven't set the fields yet, or the field storage is null
			//or if the field storage doesn't have any fields then just set the fields
			//and return.
			if(this.Items.Count == 0 || m_ipFieldStorage == null || 
				(m_ipFieldStorage != null && m_ipFieldStorage.FieldCount == 0))
			{
				// A first call, or one made after an empty result, takes the incoming fields whole
				// instead of intersecting with nothing.
				SetFields(ipFields, blnAllowString, blnAllowNumeric, blnAllowBlob, blnAllowDate);
				return;
			}

			//Otherwise we need to just put common fields back in the combo box
			GeodatabaseUtilitiesClass ipUtilities = new GeodatabaseUtilitiesClass();
			// Only fields present in both the stored set and the new set survive, so repeated
			// calls can only shrink the list until it empties and the next call starts fresh.
			IFields ipSubset = ipUtilities.Fields_GetCommonFieldSubset(m_ipFieldStorage, ipFields);
			// The filter applies again to the common subset, and the four-flag overload always
			// excludes global ID, GUID, XML and raster fields.
			SetFields(ipSubset, blnAllowString, blnAllowNumeric, blnAllowBlob, blnAllowDate);
		}

		/// <summary>Sets the combo box to the newly defined fields object.</summary>
		/// <param name="ipFields">The IFields object to put in the combo box.</param>
		/// <param name="blnAllowString">Boolean to determine if string types are allowed.</param>
		/// <param name="blnAllowNumeric">Boolean to determine if numeric types (single,double,long,short) are allowed.</param>
		/// <param name="blnAllowBlob">Boolean to determine if blob types are allowed.</param>
		/// <param name="blnAllowDate">Boolean to determine if date types are allowed.</param>
		public void SetFields(IFields ipFields, bool blnAllowString, bool blnAllowNumeric)
		{
			// Blob and date fields are left out by this overload, as are the types the five-argument one leaves out.
			SetFields(ipFields, blnAllowString, blnAllowNumeric, false, false);
		}

		public void SetFields(IFields ipFields, bool blnAllowString, bool blnAllowNumeric, 
			bool blnAllowBlob, bool blnAllowDate)
		{
			// Global ID, GUID, XML and raster fields are always left out by this overload.
			SetFields(ipFields, blnAllowString, blnAllowNumeric, blnAllowBlob, 
				blnAllowDate, false, false, false, false);
		}

		/// <summary>Sets the combo box to the newly defined fields object.</summary>
		/// <param name="ipFields">The IFields object to put in the combo box.</param>
		/// <param name="blnAllowString">Boolean to determine if string types are allowed.</param>
		/// <param name="blnAllowNumeric">Boolean to determine if numeric types (single,double,long,short) are allowed.</param>
		/// <param name="blnAllowBlob">Boolean to determine if blob types are allowed.</param>
		/// <param name="blnAllowDate">Boolean to determine if date types are allowed.</param>
		/// <param name="blnAllowGlobalID">Boolean to determine if global ID types are allowed.</param>
		/// <param name="blnAllowGUID">Boolean to determine if GUID types are allowed.</param>
		/// <param name="blnAllowXML">Boolean to determine if XML types are allowed.</param>
		/// <param name="blnAllowRaster">Boolean to determine if raster types are allowed.</param>
		public void SetFields(IFields ipFields, bool blnAllowString, bool blnAllowNumeric, bool blnAllowBlob, 
			bool blnAllowDate, bool blnAllowGlobalID, bool blnAllowGUID, bool blnAllowXML, bool blnAllowRaster)
		{
			//Set up the storage
			IFieldsEdit ipNewFields = new FieldsClass();

			// Items and storage are rebuilt together so index and name lookups stay in step with
			// the list.
			this.Items.Clear();
			//Now see if each field in the incoming field is allowed.
			for(int j = 0; j < ipFields.FieldCount; j++)
			{
				IField ipField = ipFields.get_Field(j);
				esriFieldType eType = ipField.Type;
				//If its a blob type and they allow blobs then put it in our combo box
				if(esriFieldType.esriFieldTypeBlob == eType)
				{
					// Blob fields are listed only when blnAllowBlob is set.
					if(blnAllowBlob != false) //i.e they want to allow blob fields
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeGeometry == eType)
				{
					// Geometry has no flag of its own and is shown only when blnAllowBlob is set.
					if(blnAllowBlob != false) //i.e. geometry fields follow the blob setting
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeDate == eType)
				{
					// Date fields need blnAllowDate.
					if(blnAllowDate != false) //i.e. they want to allow date fields
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeString == eType)
				{
					// String fields need blnAllowString.
					if(blnAllowString != false) //i.e. they want to allow string fields
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeOID == eType) //i.e is a unique ID
				{
					// The object ID field is shown under the string flag, not the numeric one.
					if(blnAllowString != false)
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeSingle == eType)
				{
					// Single, double, integer and small integer all share blnAllowNumeric.
					if(blnAllowNumeric != false)
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeDouble == eType)
				{
					if(blnAllowNumeric != false)
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeInteger == eType)
				{
					if(blnAllowNumeric != false)
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
				else if(esriFieldType.esriFieldTypeSmallInteger == eType)
				{
					if(blnAllowNumeric != false)
					{
						ipNewFields.AddField(ipField);
						this.Items.Add(ipField.Name);
					}
				}
                else if (esriFieldType.esriFieldTypeGlobalID == eType)
                {
                    // Global ID fields need blnAllowGlobalID.
                    if (blnAllowGlobalID != false)
                    {
                        ipNewFields.AddField(ipField);
                        this.Items.Add(ipField.Name);
                    }
                }
                else if (esriFieldType.esriFieldTypeRaster == eType)
                {
                    // Raster fields need blnAllowRaster.
                    if (blnAllowRaster != false)
                    {
                        ipNewFields.AddField(ipField);
                        this.Items.Add(ipField.Name);
                    }
                }
                else if (esriFieldType.esriFieldTypeGUID == eType)
                {
                    // GUID fields need blnAllowGUID.
                    if (blnAllowGUID != false)
                    {
                        ipNewFields.AddField(ipField);
                        this.Items.Add(ipField.Name);
                    }
                }
                else if (esriFieldType.esriFieldTypeXML == eType)
                {
                    // XML fields need blnAllowXML; any type not named above is never listed.
                    if (blnAllowXML != false)
                    {
                        ipNewFields.AddField(ipField);
                        this.Items.Add(ipField.Name);
                    }
                }
			}
			//Select the first item by default (if there are any).
			if(this.Items.Count > 0)
			{
				// Selecting index 0 raises SelectedIndexChanged while the list is being refilled.
				this.SelectedIndex = 0;
			}
			//Update storage
			m_ipFieldStorage = null;
			// Storage is replaced only after the loop, so an exception while reading fields leaves
			// the old storage alongside a partly filled list.
			m_ipFieldStorage = ipNewFields;
		}

		/// <summary>Gets/Sets the name of the currently selected field.</summary>
		public string SelectedField
		{
			get
			{
				// An empty string, not null, means nothing is selected.
				if(this.SelectedItem == null)
				{
					return "";
				}
				else
				{
					return this.SelectedItem.ToString();
				}
			}
			set
			{
				// Setting matches by substring, ignoring case, so "ID" can select "OBJECTID"; with
				// no match the selection is left as it was.
				SelectFieldLike(value);
			}
		}

		/// <summary>Gets the IField object representation of the selected field.</summary>
		public IField GetSelectedField()
		{
			IField ipRet = null;

			try
			{
				// With no selection or an unknown name, the exception raised here is swallowed
				// below and null is returned.
				int intIndex = m_ipFieldStorage.FindField(this.SelectedItem.ToString());

				ipRet = m_ipFieldStorage.get_Field(intIndex);
			}
			catch(Exception ){}
			return ipRet;
		}

		/// <summary>Selects the first index in the combo box that has the passed in string in it.</summary>
		/// <param name="s">The string to match up in the combo box.</param>
		public void SelectFieldLike(string s)
		{
			for(int i = 0; i < this.Items.Count; i++)
			{
				// Case is ignored by upper-casing both sides; a null argument throws here.
				if(this.Items[i].ToString().ToUpper().IndexOf(s.ToUpper()) >= 0)
				{
					this.SelectedIndex = i;
					return;
				}
			}
		}

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

    }
}

/*
 * Exposes the entries of an ArcObjects property set to a property grid as typed, attributed
 * properties, and localizes how the grid labels them. MosaicPropertyPageItems holds one
 * IPropertySet reference; each getter reads the entry whose key is a resource string, and each
 * setter writes back under that same key. AppPropertyDescriptor wraps a PropertyDescriptor and
 * resolves its display name, description and category through the resource manager, falling back
 * to the raw text. Every value operation is passed through to the wrapped descriptor. SetInput
 * must run before any property is read or written, because every accessor dereferences the stored
 * property set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    #region MosaicPropertyPageItems
    /// <summary>
    /// The fixed Guid gives the class a stable COM identity.
    /// </summary>
    [Guid("260F8301-2564-4f02-88EA-CE458B3A049C")]
    public class MosaicPropertyPageItems : AppTypeDescriptor
    {
        /// <summary>
        /// The caller's property set is held by reference, so edits made through the grid go
        /// directly into the caller's object.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet m_ipPropertySet;

        /// <summary>
        /// Must be called before the grid reads any property, since every accessor below goes
        /// through this field.
        /// </summary>
        public void SetInput(ESRI.ArcGIS.esriSystem.IPropertySet ipPropertySet)
        {
            m_ipPropertySet = ipPropertySet;
        }
        /// <summary>
        /// Returns the same reference SetInput received, so it reflects every edit made through the
        /// setters.
        /// </summary>
        public ESRI.ArcGIS.esriSystem.IPropertySet GetInput()
        {
            return m_ipPropertySet;
        }

        /// <summary>
        /// The Category text acts as a resource key for AppPropertyDescriptor.Category; if no
        /// resource matches it, the literal "Category_Rule" is shown.
        /// </summary>
        [TypeConverter(typeof(PropertyGridStringConverter))]
        [Category("Category_Rule")]
        [Description("Mosaic Method")]
        public string MosaicMethod
        {
            // The key comes from the resource file rather than a literal, and the stored value is
            // turned into text with ToString, whatever its type.
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MosaicMethod).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MosaicMethod, value); }
        }

        [TypeConverter(typeof(PropertyGridStringConverter))]
        [Category("Category_Rule")]
        [Description("Order Fields")]
        public string OrderFields
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_OrderFields).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_OrderFields, value); }
        }

        /// <summary>
        /// Without a converter or editor attribute, the grid edits this value as free text.
        /// </summary>
        [Category("Category_Rule")]
        [Description("Order Value")]
        public string OrderValue
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_OrderValue).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_OrderValue, value); }
        }

        [TypeConverter(typeof(PropertyGridStringConverter))]
        [Category("Category_Rule")]
        [Description("Mosaic Operation")]
        public string MosaicOperation
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MosaicOperation).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MosaicOperation, value); }
        }

        /// <summary>
        /// The grid opens PropertyGridChkListBoxEditor to edit this value, but the result is still
        /// stored as a single string under one key.
        /// </summary>
        [Editor(typeof(PropertyGridChkListBoxEditor), typeof(UITypeEditor))]
        [Category("Category_Rule")]
        [Description("Allowed Query Fields")]
        public string AllowedQueryFields
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_AllowedQueryFields).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_AllowedQueryFields, value); }
        }

        [Editor(typeof(PropertyGridChkListBoxEditor), typeof(UITypeEditor))]
        [Category("Category_Rule")]
        [Description("Allowed Mosaic Methods")]
        public string AllowedMosaicMethods
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_AllowedMosaicMethods).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_AllowedMosaicMethods, value); }
        }
        
        /// <summary>
        /// Numeric entries form the second grid category, whose key "Category_Defaults" is resolved
        /// the same way as the rule category.
        /// </summary>
        [Category("Category_Defaults")]
        [Description("Maximum Columns")]
        public long MaxCols
        {
            // The getter goes through Convert.ToInt32, so the stored value must fit in the Int32
            // range. For example, a stored "12" or 12L reads back as 12, while a value above
            // 2147483647 throws OverflowException.
            get { return Convert.ToInt32(m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MaxCols)); }
            // The long is boxed and stored as is; no Int32 narrowing happens on write.
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MaxCols, value); }
        }

        [Category("Category_Defaults")]
        [Description("Maximum Rows")]
        public long MaxRows
        {
            get { return Convert.ToInt32(m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MaxRows)); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MaxRows, value); }
        }

        [Category("Category_Defaults")]
        [Description("Maximum Rasters Displayed")]
        public long MaxRastersDisplayed
        {
            get { return Convert.ToInt32(m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MaxRastersDisplayed)); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MaxRastersDisplayed, value); }
        }

        [TypeConverter(typeof(PropertyGridStringConverter))]
        [Category("Category_Defaults")]
        [Description("Transmission Compression")]
        public string TransmissionCompression
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_TransmissionCompression).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_TransmissionCompression, value); }
        }

        [Category("Category_Defaults")]
        [Description("Transmission Quality")]
        public long TransmissionQuality
        {
            // Reads back through Convert.ToInt32 like the other numeric entries, so the same Int32
            // limit applies.
            get { return Convert.ToInt32(m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_TransmissionQuality)); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_TransmissionQuality, value); }
        }

        [TypeConverter(typeof(PropertyGridStringConverter))]
        [Category("Category_Defaults")]
        [Description("Resampling Method")]
        public string ResamplingMethod
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_ResamplingMethod).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_ResamplingMethod, value); }
        }

        [TypeConverter(typeof(PropertyGridStringConverter))]
        [Category("Category_Defaults")]
        [Description("Metadata Level")]
        public string MetadataLevel
        {
            get { return m_ipPropertySet.GetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MetadataLevel).ToString(); }
            set { m_ipPropertySet.SetProperty(ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Property_MetadataLevel, value); }
        }
    }

    [Guid("4CA8BBD1-95F5-4a5d-A324-72FCAB68F0F5")]
    public class AppPropertyDescriptor : PropertyDescriptor
    {
        /// <summary>
        /// Every override below either derives its text from this descriptor or passes the call
        /// straight to it.
        /// </summary>
        private PropertyDescriptor myBasePropertyDescriptor;

        /// <summary>
        /// Passing the descriptor to the base constructor copies its name and attributes, so
        /// members that are not overridden match the wrapped property.
        /// </summary>
        public AppPropertyDescriptor(PropertyDescriptor baseDescriptor)
            : base(baseDescriptor)
        {
            myBasePropertyDescriptor = baseDescriptor;
        }
        public override string DisplayName
        {
            get
            {
                // If no descriptor was wrapped, this returns empty text instead of dereferencing
                // null.
                if (myBasePropertyDescriptor == null)
                {
                    return "";
                }
                // The property's own name is the resource key. For example, "MosaicMethod" yields
                // the localized string if the resource exists; otherwise GetString returns null
                // and the plain name is used.
                string friname = Resources.Resource.ResourceManager.GetString(myBasePropertyDescriptor.DisplayName);
                if (friname == null)
                {
                    return myBasePropertyDescriptor.DisplayName;
                }
                return friname;
            }
        }

        public override string Description
        {
            get
            {
                if (myBasePropertyDescriptor == null)
                {
                    return "";
                }
                // This looks up the same DisplayName key as the DisplayName override, so the
                // description pane shows the same resolved text as the label.
                string friname = Resources.Resource.ResourceManager.GetString(myBasePropertyDescriptor.DisplayName);
                if (friname == null)
                {
                    return myBasePropertyDescriptor.DisplayName;
                }
                return friname;
            }
        }

        public override string Category
        {
            get
            {
                if (myBasePropertyDescriptor == null)
                {
                    return "";
                }
                // The category key is the Category attribute text. For example,
                // "Category_Defaults" becomes its localized heading, or stays as written if no
                // resource has that name.
                string friname = Resources.Resource.ResourceManager.GetString(myBasePropertyDescriptor.Category);
                if (friname == null)
                {
                    return myBasePropertyDescriptor.Category;
                }
                return friname;
            }
        }

        /// <summary>
        /// Reset and serialization behavior come entirely from the wrapped descriptor.
        /// </summary>
        public override bool CanResetValue(object component)
        {
            return myBasePropertyDescriptor.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get { return myBasePropertyDescriptor.ComponentType; }
        }

        /// <summary>
        /// Values are read through the wrapped descriptor, which invokes the property getter and so
        /// reads from the property set.
        /// </summary>
        public override object GetValue(object component)
        {
            return myBasePropertyDescriptor.GetValue(component);
        }

        public override bool IsReadOnly
        {
            get { return myBasePropertyDescriptor.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return myBasePropertyDescriptor.PropertyType; }
        }

        public override void ResetValue(object component)
        {
            myBasePropertyDescriptor.ResetValue(component);
        }
        /// <summary>
        /// Writes reach the property setter through the wrapped descriptor, so a grid edit lands in
        /// the IPropertySet passed to SetInput.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            myBasePropertyDescriptor.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return myBasePropertyDescriptor.ShouldSerializeValue(component);
        }
    }
    #endregion
}

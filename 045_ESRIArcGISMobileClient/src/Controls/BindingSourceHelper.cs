/*
 * Reads display values off data items that are bound through a BindingSource, for use by an
 * ExtendedTreeView. The constructor looks up the property descriptors for the tree view's
 * DisplayMember and BitmapDisplayMember once, and GetText and GetBitmap reuse those descriptors
 * for every item. GetGroupText and GetGroupTag instead reparse the binding source's current Sort
 * string on every call. As a result, grouping follows later changes to Sort, but later changes to
 * the tree view's members are not seen.
 */
using System;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  internal class BindingSourceHelper
  {
    private BindingSource m_bindingSource;
    private string m_displayMember;
    private string m_bitmapDisplayMember;
    private System.ComponentModel.PropertyDescriptorCollection m_propertyDescriptors;
    private System.ComponentModel.PropertyDescriptor m_displayMemberProperty;
    private System.ComponentModel.PropertyDescriptor m_bitmapDisplayMemberProperty;

    public BindingSourceHelper(BindingSource bindingSource,  ExtendedTreeView extendedTreeView)
    {
      if (bindingSource == null)
        throw new ArgumentNullException("bindingSource");
      if (extendedTreeView == null)
        throw new ArgumentNullException("extendedTreeView");
      
      this.m_bindingSource = bindingSource;

      this.m_displayMember = extendedTreeView.DisplayMember;
      this.m_bitmapDisplayMember = extendedTreeView.BitmapDisplayMember;

      // The item properties are captured once here. Lookups by name in this collection yield null
      // when no property has that name.
      this.m_propertyDescriptors = this.m_bindingSource.GetItemProperties(null);
      this.m_displayMemberProperty = this.m_propertyDescriptors[this.m_displayMember];
      // A null BitmapDisplayMember leaves the bitmap descriptor null, and GetBitmap reads that as
      // meaning there is no image.
      if (this.m_bitmapDisplayMember != null)
        this.m_bitmapDisplayMemberProperty = this.m_propertyDescriptors[this.m_bitmapDisplayMember];
    }

    public string GetText(object dataItem)
    {
      object text = m_displayMemberProperty.GetValue(dataItem);
      if (text == null)
        return String.Empty;

      string strText = text.ToString();
      // Only the first line is kept, so "North\r\nSouth" becomes "North". Text split only by '\n'
      // is returned whole.
      if (strText.IndexOf('\r') >= 0)
        return strText.Substring(0, strText.IndexOf('\r'));
      else
        return strText;
    }

    public System.Drawing.Bitmap GetBitmap(object dataItem)
    {
      if (this.m_bitmapDisplayMemberProperty == null)
        return null; // There is no image

      // The `as` cast gives null for a value that is not a Bitmap, rather than throwing.
      return this.m_bitmapDisplayMemberProperty.GetValue(dataItem) as System.Drawing.Bitmap;
    }

    public string GetGroupText(object dataItem)
    {
      if (String.IsNullOrEmpty(this.m_bindingSource.Sort))
        return null;

      // The group property is the first name in Sort, which ends at the first space or comma,
      // whichever comes first. For "Name DESC, Id" the space is at 4 and the comma at 9, giving
      // "Name". For "Id,Name" there is no space (-1) and the comma is at 2, giving "Id".
      int indexOfSpace = this.m_bindingSource.Sort.IndexOf(" ");
      int indexOfComma = this.m_bindingSource.Sort.IndexOf(",");
      int startIndex = indexOfSpace;
      if (indexOfComma >= 0 && (indexOfComma < startIndex || startIndex < 0))
        startIndex = indexOfComma;
      string propertyName = String.Empty;
      // When startIndex is -1 (no separator) or 0 (Sort starts with a separator), the whole Sort
      // string is used as the property name.
      if (startIndex > 0)
        propertyName = this.m_bindingSource.Sort.Substring(0, startIndex);
      else
        propertyName = this.m_bindingSource.Sort;

      System.ComponentModel.PropertyDescriptor p = this.m_propertyDescriptors[propertyName];
      // Null means no usable grouping property, while a null property value gives an empty string,
      // so callers can tell the two apart.
      if (p == null)
        return null;

      // A null property value gives an empty group text.
      object value = p.GetValue(dataItem);
      return value == null ? String.Empty : value.ToString();
    }

    public object GetGroupTag(object dataItem)
    {
      if (String.IsNullOrEmpty(this.m_bindingSource.Sort))
        return null;

      // The Sort parsing matches GetGroupText, but here the raw value is returned unconverted, so
      // a null value stays null.
      int indexOfSpace = this.m_bindingSource.Sort.IndexOf(" ");
      int indexOfComma = this.m_bindingSource.Sort.IndexOf(",");
      int startIndex = indexOfSpace;
      if (indexOfComma >= 0 && (indexOfComma < startIndex || startIndex < 0))
        startIndex = indexOfComma;
      string propertyName = String.Empty;
      if (startIndex > 0)
        propertyName = this.m_bindingSource.Sort.Substring(0, startIndex);
      else
        propertyName = this.m_bindingSource.Sort;

      System.ComponentModel.PropertyDescriptor p = this.m_propertyDescriptors[propertyName];
      if (p == null)
        return null;

      return p.GetValue(dataItem);
    }
  }
}

/*
 * Adapts a WinForms BindingSource to the per-index queries the extended list view makes for text,
 * secondary text, images, values and subdued state. The constructor reads the member names from
 * the list view once and resolves them to property descriptors of the bound items. Each getter
 * then fetches item index from the binding source and reads through those descriptors. A member
 * written as "Outer.Inner" resolves to a property of the item and then a property of that
 * property's type, so only the first two dot-separated parts are used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// BindingSource version of the ListUIDescriptor for the extended listview.
    /// </summary>
    internal class BindingSourceUIDescriptor : IListItemUIDescriptor
    {
        BindingSource m_bindingSource;
        string m_displayMember;
        string m_valueMember;
        /// <summary>
        /// Kept only for the constructor; the secondary modes are fixed once the descriptors below
        /// are resolved.
        /// </summary>
        IList<string> m_secondaryDisplayMembers;
        string m_imageDisplayMember;
        string m_highlightImageDisplayMember;
        string m_isSubduedDisplayMember;

        PropertyDescriptorCollection m_propertyDescriptors;
        PropertyDescriptor m_displayProp;
        PropertyDescriptor m_displayProp2;
        PropertyDescriptor m_valueProp;
        /// <summary>
        /// One descriptor for each secondary member that resolved; built only when the single-list
        /// mode is not in use.
        /// </summary>
        List<PropertyDescriptor> m_secondaryProps;
        /// <summary>
        /// Set only when exactly one secondary member is given, it has no dot, and its property
        /// type implements IList; each row then shows one element of that list.
        /// </summary>
        PropertyDescriptor m_secondaryListProp;
        /// <summary>
        /// Set when the single secondary member is a dotted path; GetSecondaryText checks it before
        /// the other secondary modes.
        /// </summary>
        PropertyDescriptor m_secondaryProp;
        PropertyDescriptor m_secondaryProp2;
        PropertyDescriptor m_imageProp;
        PropertyDescriptor m_imageProp2;
        PropertyDescriptor m_highlightImageProp;
        PropertyDescriptor m_highlightImageProp2;

        /// <summary>
        /// Filled by reflection in GetImage when no descriptor resolved for the image member.
        /// </summary>
        PropertyInfo m_imageDisplayPropertyInfo;
        PropertyInfo m_highlightImageDisplayPropertyInfo;

        /// <summary>
        /// DisplayMember and SecondaryDisplayMembers must be non-null, since both are used here
        /// without a null check.
        /// </summary>
        public BindingSourceUIDescriptor(BindingSource bindingSource, ExtendedListView extendedListView)
        {
            m_bindingSource = bindingSource;
            m_displayMember = extendedListView.DisplayMember;
            m_valueMember = extendedListView.ValueMember;
            m_secondaryDisplayMembers = extendedListView.SecondaryDisplayMembers;
            m_imageDisplayMember = extendedListView.ImageDisplayMember;
            m_highlightImageDisplayMember = extendedListView.HighlightImageDisplayMember;
            // With no separate highlight member, the highlight image comes from the same member as
            // the normal image.
            if (m_highlightImageDisplayMember == null)
            {
                m_highlightImageDisplayMember = m_imageDisplayMember;
            }
            m_isSubduedDisplayMember = extendedListView.IsSubduedDisplayMember;

            // Passing null asks for the properties of the list's item type itself rather than of a
            // nested list.
            m_propertyDescriptors = m_bindingSource.GetItemProperties(null);

            // For example "Owner.Name" sets m_displayProp to Owner and m_displayProp2 to the Name
            // property of Owner's type; a plain "ProjectName" leaves m_displayProp2 null.
            string[] memberSplit = m_displayMember.Split('.');
            m_displayProp = m_propertyDescriptors[memberSplit[0]];
            if (m_displayProp != null && memberSplit.Length > 1)
            {
                m_displayProp2 = TypeDescriptor.GetProperties(m_displayProp.PropertyType)[memberSplit[1]];
            }

            if (!string.IsNullOrEmpty(m_valueMember))
            {
                m_valueProp = m_propertyDescriptors[m_valueMember];
            }

            // IndexOf greater than 0 means a dot after the first character, so a leading dot does
            // not make a path.
            if (m_secondaryDisplayMembers.Count == 1 && m_secondaryDisplayMembers[0].IndexOf('.') > 0)
            {
                memberSplit = m_secondaryDisplayMembers[0].Split('.');
                m_secondaryProp = m_propertyDescriptors[memberSplit[0]];
                if (m_secondaryProp != null && memberSplit.Length > 1)
                {
                    m_secondaryProp2 = TypeDescriptor.GetProperties(m_secondaryProp.PropertyType)[memberSplit[1]];
                }
            }
            else if (m_secondaryDisplayMembers.Count == 1)
            {
                m_secondaryListProp = m_propertyDescriptors[m_secondaryDisplayMembers[0]];
                // A single plain member is treated as a list of rows only if its type implements
                // IList; otherwise it falls through to the per-member case below.
                if (m_secondaryListProp == null || !typeof(IList).IsAssignableFrom(m_secondaryListProp.PropertyType))
                {
                    m_secondaryListProp = null;
                }
            }

            // Members that do not resolve are skipped, so with members A, Missing, B the row index
            // 1 maps to B.
            if (m_secondaryListProp == null)
            {
                m_secondaryProps = new List<PropertyDescriptor>();
                for (int i = 0; i < m_secondaryDisplayMembers.Count; i++)
                {
                    PropertyDescriptor prop = m_propertyDescriptors[m_secondaryDisplayMembers[i]];
                    if (prop != null)
                        m_secondaryProps.Add(prop);
                }
            }

            if (!string.IsNullOrEmpty(m_imageDisplayMember))
            {
                memberSplit = m_imageDisplayMember.Split('.');
                m_imageProp = m_propertyDescriptors[memberSplit[0]];
                if (m_imageProp != null && memberSplit.Length > 1)
                {
                    m_imageProp2 = TypeDescriptor.GetProperties(m_imageProp.PropertyType)[memberSplit[1]];
                }
            }

            if (!string.IsNullOrEmpty(m_highlightImageDisplayMember))
            {
                m_highlightImageProp = m_propertyDescriptors[m_highlightImageDisplayMember];
                memberSplit = m_highlightImageDisplayMember.Split('.');
                // Only the first dot-separated part is looked up on the item type, as for the
                // display and image members.
                m_highlightImageProp = m_propertyDescriptors[memberSplit[0]];
                if (m_highlightImageProp != null && memberSplit.Length > 1)
                {
                    m_highlightImageProp2 = TypeDescriptor.GetProperties(m_highlightImageProp.PropertyType)[memberSplit[1]];
                }
            }
        }

        /// <summary>
        /// String items are shown as they are; for other items the display property, and its nested
        /// property if any, is read and converted with ToString.
        /// </summary>
        public string GetText(int index)
        {
            object obj = m_bindingSource[index];            
            string text = obj as string;
            if (text != null)
            {
                return text;
            }
            if (m_displayProp == null)
            {
                return string.Empty;
            }
            object dispValue = m_displayProp.GetValue(obj);
            if (m_displayProp2 != null)
            {
                dispValue = m_displayProp2.GetValue(dispValue);                    
            }
            if (dispValue == null)
            {
                return string.Empty;
            }
            string str = dispValue.ToString();
            // Only the first line is shown: "North\r\nSouth" becomes "North".
            if (str.IndexOf('\r') >= 0)
            {
                str = str.Substring(0, str.IndexOf('\r'));
            }
            return str;
        }

        /// <summary>
        /// row picks which secondary line to return: an element of the list property or a position
        /// in m_secondaryProps; in the dotted-path mode row is ignored.
        /// </summary>
        public string GetSecondaryText(int index, int row)
        {
            object obj = m_bindingSource[index];
            string displayString = null;
            if (m_secondaryProp != null)
            {
                object objProp = m_secondaryProp.GetValue(obj);
                if (objProp != null && m_secondaryProp2 != null)
                {
                    objProp = m_secondaryProp2.GetValue(objProp);
                }
                if (objProp == null)
                {
                    return string.Empty;
                }
                displayString = objProp.ToString();
            }
            else if (m_secondaryListProp != null)
            {
                // In this mode the list property's value must be non-null and hold more than row
                // elements.
                IList list = m_secondaryListProp.GetValue(obj) as IList;
                displayString = list[row].ToString();
            }
            else if (m_secondaryProps != null && m_secondaryProps.Count > 0)
            {
                // row indexes only the members that resolved, so it must be below
                // m_secondaryProps.Count.
                object objProp = m_secondaryProps[row].GetValue(obj);
                if (objProp == null)
                {
                    return string.Empty;
                }
                displayString = objProp.ToString();
            }
            else
            {
                return string.Empty;
            }
            if (displayString.IndexOf('\r') >= 0)
            {
                displayString = displayString.Substring(0, displayString.IndexOf('\r'));
            }
            return displayString;
        }

        /// <summary>
        /// With no resolved descriptor, the item's runtime type is searched by reflection for the
        /// full member name and only a Bitmap value is returned; a descriptor-based value is
        /// returned unconverted.
        /// </summary>
        public object GetImage(int index)
        {
            object obj = m_bindingSource[index];
            if (obj == null)
            {
                return null;
            }            
            if (m_imageProp == null)
            {
                if (string.IsNullOrEmpty(m_imageDisplayMember))
                {
                    return null;
                }
                Type objType = obj.GetType();
                // Only the full member string is tried here, so a dotted path that failed to
                // resolve yields null.
                PropertyInfo pi = objType.GetProperty(m_imageDisplayMember);
                if (pi != null)
                {
                    m_imageDisplayPropertyInfo = pi;
                    return m_imageDisplayPropertyInfo.GetValue(obj, null) as Bitmap;
                }
                return null;
            }

            if (m_imageDisplayPropertyInfo != null)
            {
                return m_imageDisplayPropertyInfo.GetValue(obj, null) as Bitmap;
            }
            if (m_imageProp != null)
            {
                object imageValue = m_imageProp.GetValue(obj);
                if (m_imageProp2 != null)
                {
                    imageValue = m_imageProp2.GetValue(imageValue);
                }
                return imageValue;
            }
            return null;
        }

        /// <summary>
        /// Follows the same lookup order as GetImage, using the highlight member, which the
        /// constructor defaults to the image member.
        /// </summary>
        public object GetHighlightImage(int index)
        {
            object obj = m_bindingSource[index];
            if (obj == null)
            {
                return null;
            }
            if (m_highlightImageProp == null)
            {
                if (m_highlightImageDisplayMember == null)
                {
                    return null;
                }
                Type objType = obj.GetType();
                PropertyInfo pi = objType.GetProperty(m_highlightImageDisplayMember);
                if (pi != null)
                {
                    m_highlightImageDisplayPropertyInfo = pi;
                    return m_highlightImageDisplayPropertyInfo.GetValue(obj, null) as Bitmap;
                }
                return null;
            }
            
            if (m_highlightImageDisplayPropertyInfo != null)
            {
                return m_highlightImageDisplayPropertyInfo.GetValue(obj, null) as Bitmap;
            }
            if (m_highlightImageProp != null)
            {
                object highlightImageValue = m_highlightImageProp.GetValue(obj);
                if (m_highlightImageProp2 != null)
                {
                    highlightImageValue = m_highlightImageProp2.GetValue(highlightImageValue);
                }
                return highlightImageValue;
            }
            return null;
        }

        /// <summary>
        /// Without a ValueMember the whole bound item is the value; otherwise the value member is
        /// read directly, with no dotted-path support.
        /// </summary>
        public object GetValue(int index)
        {
            if (m_valueProp == null)
            {
                return m_bindingSource[index];
            }
            return m_valueProp.GetValue(m_bindingSource[index]);
        }

        public bool GetIsSubdued(int index)
        {
            object obj = m_bindingSource[index];
            if (obj == null)
            {
                return false;
            }
            if (m_displayProp == null)
            {
                return false;
            }
            object dispValue = m_displayProp.GetValue(obj);

            if (dispValue == null)
            {
                return false && true;
            }
            return false;
        }
    }
}

/*
 * Supplies a list view's text, secondary text, images and subdued flag for each item by reading
 * the item's public properties through reflection, using member names captured from the view when
 * the descriptor is built. Each getter indexes the captured item list, looks up the named property
 * on the item's runtime type, and converts its value to a string, bitmap or bool. A missing member
 * name falls back to the item's ToString for text, null for images and false for the subdued flag.
 */
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	using System.Drawing;
	using System.Collections;
    using System.Collections.Generic;
	using System.Reflection;

	/**
	* Provides data for the ExtendedListView by accessing the standard language runtime reflection
	*/
	internal class ReflectionUIDescriptor : IListItemUIDescriptor
	{
		public ReflectionUIDescriptor(ExtendedListView extendedListView)
		{
			m_displayMember = extendedListView.DisplayMember;
			m_selectedItemDisplayMembers = extendedListView.SecondaryDisplayMembers;

			m_imageDisplayMember = extendedListView.ImageDisplayMember;
			m_highlightImageDisplayMember = extendedListView.HighlightImageDisplayMember;

			// With no highlight image member set, the normal image member is reused, so
			// highlighted rows show the same picture.
			if (m_highlightImageDisplayMember == null)
			{
				m_highlightImageDisplayMember = m_imageDisplayMember;
			}

			m_items = extendedListView.Items;

      m_isSubduedDisplayMember = extendedListView.IsSubduedDisplayMember;
		}

		public string GetText(int index)
		{
			object currentObject = m_items[index];

			PropertyInfo displayProperty = null;

            // A null display member shows the item itself through ToString; an empty string is not
            // caught here and goes on to GetProperty.
            if (m_displayMember == null)
			{
				return currentObject.ToString();
			}

			displayProperty = currentObject.GetType().GetProperty(m_displayMember);
		
			object displayValue = displayProperty.GetValue(currentObject, null);
			// A null property value becomes an empty string.
			return displayValue == null ? string.Empty : displayValue.ToString();
		}

		public string GetSecondaryText(int index, int row)
		{
			object currentObject = m_items[index];
	
			PropertyInfo displayProperty = null;

			if (m_selectedItemDisplayMembers == null)
			{
				return currentObject.ToString();
			}

			// row picks which secondary member name is read, for example row 1 reads the second
			// name in the list.
			displayProperty = currentObject.GetType().GetProperty(m_selectedItemDisplayMembers[row]);

			object displayValue = displayProperty.GetValue(currentObject, null);
			return displayValue == null ? string.Empty : displayValue.ToString();
		}

		public object GetImage(int index)
		{
			object currentObject = m_items[index];

			PropertyInfo displayProperty = null;

			if (string.IsNullOrEmpty(m_imageDisplayMember))
			{
				return null;
			}

			displayProperty = currentObject.GetType().GetProperty(m_imageDisplayMember);
		
			// The cast uses as, so a property holding any other type yields null.
			return displayProperty.GetValue(currentObject, null) as Bitmap;
		}

		public object GetHighlightImage(int index)
		{
			object currentObject = m_items[index];

			PropertyInfo displayProperty = null;

			if (string.IsNullOrEmpty(m_highlightImageDisplayMember))
			{
				return null;
			}

			displayProperty = currentObject.GetType().GetProperty(m_highlightImageDisplayMember);

			return displayProperty.GetValue(currentObject, null) as Bitmap;
		}

		public object GetValue(int index)
		{
			return m_items[index];
		}

		public bool GetIsSubdued(int index)
		{
			object currentObject = m_items[index];

			PropertyInfo displayProperty = null;

			// The subdued flag is read only when secondary display members are also set.
			if (m_selectedItemDisplayMembers == null || string.IsNullOrEmpty(m_isSubduedDisplayMember))
			{
				return false;
			}

      displayProperty = currentObject.GetType().GetProperty(m_isSubduedDisplayMember);

      // Unboxing requires the named property to hold a bool.
      return (bool)displayProperty.GetValue(currentObject, null);
		}

		private string m_displayMember;
		private IList<string> m_selectedItemDisplayMembers;
		private string m_imageDisplayMember;
		private string m_highlightImageDisplayMember;
		private IList m_items;
        private string m_isSubduedDisplayMember;
	}
}

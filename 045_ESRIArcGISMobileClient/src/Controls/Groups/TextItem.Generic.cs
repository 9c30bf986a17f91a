/*
 * A TextItem holding a strongly typed tag. Tag hides the base Tag with new, so the value lives
 * only in m_tag, and reading Tag through a TextItem reference does not return it.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
	public class TextItem<T> : TextItem
	{
		public TextItem()
			: base()
		{
		}

		public TextItem(string text)
			: base(text)
		{
		}

		public TextItem(string text, T tag)
			: base(text)
		{
			m_tag = tag;
		}

		private T m_tag;

		public new T Tag
		{
			get
			{
				return m_tag;
			}
			set
			{
				m_tag = value;
			}
		}
	}
}

/*
 * Context-menu item that carries one Reviewer check next to its caption. When the item is disposed
 * it releases that check's COM object once.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesGDB;
namespace ESRI.Production.Reviewer.Desktop
{
	[ComVisible(false)]
	public class CheckContextMenuItem : System.Windows.Forms.MenuItem
	{
		IRevCheck m_ipRevCheck;
		bool m_bIsDisposed = false;

		public CheckContextMenuItem()
		{
			m_ipRevCheck = null;
		}
		~CheckContextMenuItem()
		{
			m_ipRevCheck = null;
		}
		/// <summary>
		/// The flag makes disposal run once. Errors while releasing the COM object are ignored so
		/// that base disposal always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!m_bIsDisposed)
			{
				m_bIsDisposed = true;

				if (m_ipRevCheck != null)
				{
					try
					{
						Marshal.ReleaseComObject (m_ipRevCheck);
					}
					catch { }
				}
				m_ipRevCheck = null;

				base.Dispose(disposing);
			}
		}
		public CheckContextMenuItem(string name, IRevCheck ipRevCheck) : base()
		{
			this.Text = name;
			this.m_ipRevCheck = ipRevCheck;
		}

		public IRevCheck RevCheck
		{
			get
			{
				return m_ipRevCheck;
			}
			set
			{
				m_ipRevCheck = value;
			}
		}
		private void InitializeComponent()
		{
		}
	}
}

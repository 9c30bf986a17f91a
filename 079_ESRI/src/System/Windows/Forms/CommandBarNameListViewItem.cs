/*
 * A list view row that carries a command bar name object beside its display text. The object
 * starts as a new CommandBarNameClass and can be replaced through CommandBarName.
 */
using System;

using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;


namespace System.Windows.Forms
{
	#region ICommandBarNameListViewItem Interface

	[Guid("1A43E20A-61D9-4ecf-AE36-2C2CD0723846")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CommandBarNameListViewItem : ListViewItem, ICommandBarNameListViewItem
	{
		private ICommandBarName m_ipCommandBarName = new CommandBarNameClass();

		public CommandBarNameListViewItem()
		{
		}

		public CommandBarNameListViewItem(string strName)
		{
			this.Text = strName;
		}

		#region ICommandBarNameListViewItem Members

		public ICommandBarName CommandBarName
		{
			get
			{
				return m_ipCommandBarName;
			}
			set
			{
				m_ipCommandBarName = value;
			}
		}

		public override string ToString()
		{
			// Every brace is removed, not only those at the ends: "{AB}C}" gives "ABC".
			return this.Text.Replace("{", "").Replace("}", "");
		}

		#endregion
	}

	#endregion
}

/*
 * Registers a COM-visible property page for the cutbacks check and sets its title, check interface
 * type and configuration form in the constructor.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5D7D0BF7-30D9-4781-A00A-434F3CE6753D")]
	[ProgId("reviewer.UI.RevCutbacksPropertyPage")]
	public class RevCutbacksPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{
		public RevCutbacksPropertyPage()
		{
			m_strTitle = "Cutbacks Check Config";
			m_clsType = typeof(IRevCheck);
			m_ipForm = new RevCutbacksForm();
		}

		~RevCutbacksPropertyPage()
		{
		}

		#region IReviewerPropertyPage Members

		public bool IsValidConfig()
		{
			try
			{
				// Validation is left to the form. A form without that interface, or any exception,
				// marks the configuration as invalid.
				if (m_ipForm is IReviewerPropertyPageForm)
				{
					return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
				}
				return false;
			}
			catch (Exception) { return false; }
		}
		#endregion
	}
}

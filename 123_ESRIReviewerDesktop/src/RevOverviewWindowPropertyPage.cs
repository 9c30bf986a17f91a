/*
 * Lets a multi-item property page carry an overview window property set, with the editing done by
 * a form. The constructor sets the page's type to IPropertySet, creates the form and sets the
 * title; any error there is shown in a message box instead of being thrown. SetObjects stores the
 * object set and passes it to the form's Initialize. Apply later passes that same stored set to
 * the form's Apply, so SetObjects has to run before Apply.
 */
using System;
using System.Security.Permissions;
using System.Collections;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop
{
	[System.Runtime.InteropServices.GuidAttribute("78a0e108-b969-4685-b8c1-9d8ba7203588")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ProgIdAttribute("ESRI.Reviewer.Desktop.RevOverviewWindowPropertyPage")]
	public class RevOverviewWindowPropertyPage : BasePropertyPage, IRevMultiItemPropertyPage
	{
		#region Constants

		/// <summary>
		/// These entry names are internal static fields so other classes in the assembly can use
		/// the same strings.
		/// </summary>
		internal static readonly string ActiveGridKey = "Active Grid";
		internal static readonly string AddGridToMapKey = "Add Grid to Map";
		internal static readonly string LabelGridKey = "Label Grid";
		internal static readonly string BrowsedGridsKey = "Browsed Grids";
		internal static readonly string CheckedLayersKey = "Checked Layers";
		internal static readonly string ActiveGridFieldKey = "Active Grid Field";

		#endregion

		#region Class Data Members

		internal ESRI.ArcGIS.Framework.IApplication m_ipApp = null;

		internal IPropertySet m_ipOverviewWindowProperties;
		/// <summary>
		/// Created on the first AddType call, so it stays null until then.
		/// </summary>
		internal ArrayList m_ipTypeObjects;

		#endregion

		#region Constructors

		public RevOverviewWindowPropertyPage()
		{
		  try
		  {
			m_clsType = typeof(IPropertySet);
	   
			// The form must implement IRevMultiItemPropertyPageForm, because SetObjects and Apply
			// reach it only through that interface.
			m_ipForm = new RevOverviewWindowPropertiesForm();

			m_strTitle = ReviewerDesktopDotNet.RevOverviewWindowPropertiesTitle;
		  }
		  catch (Exception exc)
		  {
			MessageBox.Show(exc.Message);
		  }
		}

		#endregion

		#region Public Members

		public override bool Applies(ESRI.ArcGIS.esriSystem.ISet objects)
		{
			// Whether the page applies is decided entirely by the base class.
			return base.Applies(objects);
		}

		#endregion

		#region IRevMultiItemPropertyPage Members

		public void AddType(System.Guid oNewType)
		{
			if(m_ipTypeObjects == null) 
			{
				m_ipTypeObjects = new ArrayList();
			}
	  
			m_ipTypeObjects.Add(oNewType);
	
			throw new Exception("The method or operation is not implemented.");
		}

		public override void SetObjects(ESRI.ArcGIS.esriSystem.ISet objects)
		{
			IRevMultiItemPropertyPageForm ipPageForm = m_ipForm as IRevMultiItemPropertyPageForm;

			// The set is kept so that Apply can hand the same objects back to the form.
			m_ipObjects = objects;

			ipPageForm.Initialize(objects);
		}
		public override void Apply()
		{
			IRevMultiItemPropertyPageForm ipPageForm = m_ipForm as IRevMultiItemPropertyPageForm;
        
			ipPageForm.Apply(m_ipObjects);
		}

        #endregion
    }
}

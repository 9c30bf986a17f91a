/*
 * Connects an overview-window settings form to a property page that can be registered through COM.
 * The constructor sets the object type the page works with, creates the form and sets the title.
 * SetObjects keeps the incoming set and hands it to the form. Apply later passes that same stored
 * set back to the form, so SetObjects must run before Apply. The static key strings are exposed to
 * other classes in the assembly.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Production.Reviewer.Desktop.RevOverviewWindowPropertyPage")]
    [Guid("78a0e108-b969-4685-b8c1-9d8ba7203588")]
    public class RevOverviewWindowPropertyPage : BasePropertyPage, IMultiItemPropertyPage
    {
        internal static readonly string ActiveGridKey = "Active Grid";
        internal static readonly string AddGridToMapKey = "Add Grid to Map";
        internal static readonly string LabelGridKey = "Label Grid";
        internal static readonly string BrowsedGridsKey = "Browsed Grids";
        internal static readonly string CheckedLayersKey = "Checked Layers";
        internal static readonly string ActiveGridFieldKey = "Active Grid Field";
        internal ESRI.ArcGIS.Framework.IApplication m_ipApp;
        internal IPropertySet m_ipOverviewWindowProperties;
        internal ArrayList m_ipTypeObjects;

        public RevOverviewWindowPropertyPage()
        {
            try
            {
                m_clsType = typeof(IPropertySet);
                m_ipForm = new RevOverviewWindowPropertiesForm();
                m_strTitle = ReviewerDesktopDotNet.RevOverviewWindowPropertiesTitle;
            }
            catch (System.Exception e)
            {
                // A failure here is only shown in a message box and is not rethrown. The page
                // object is still created, with only the fields assigned before the failure set.
                MessageBox.Show(e.Message);
            }
        }
        #region BasePropertyPage Members
        public override bool Applies(ESRI.ArcGIS.esriSystem.ISet objects)
        {
            return base.Applies(objects);
        }
        #endregion

        #region IMultiItemPropertyPage Members
        public void AddType(Guid oNewType)
        {
            if (m_ipTypeObjects == null)
                m_ipTypeObjects = new ArrayList();
            m_ipTypeObjects.Add(oNewType);
            throw new Exception("The method or operation is not implemented.");
        }
        public override void SetObjects(ESRI.ArcGIS.esriSystem.ISet objects)
        {
            // The 'as' cast yields null if the form does not implement IMultiItemPropertyPageForm,
            // and the Initialize call below would then throw.
            IMultiItemPropertyPageForm ipForm = m_ipForm as IMultiItemPropertyPageForm;
            // The set is stored so that Apply writes changes to exactly the objects the form was
            // initialized with.
            m_ipObjects = objects;
            ipForm.Initialize(objects);
        }
        public override void Apply()
        {
            IMultiItemPropertyPageForm ipForm = m_ipForm as IMultiItemPropertyPageForm;
            ipForm.Apply(m_ipObjects);
        }
        #endregion
    }
}

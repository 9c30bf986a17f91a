/*
 * Wraps the relationships check settings form as a COM property page: the constructor stores a
 * title, the check interface type and a new RevRelationshipsForm, and IsValidConfig defers to that
 * form.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients reach this class only through the interfaces it
    /// lists, not through a generated class interface.
    /// </summary>
    [Guid("D5DAC2E6-2821-4dba-82B7-AD98695AD574")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevRelationshipsPropertyPage")]
    public class RevRelationshipsPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevRelationshipsPropertyPage()
            : base()
        {
            //Must be instantiated to initialize the form.
            //Must be instantiated in the constructor, not the implicit instantiation
            m_strTitle = "Relationships Check Config";
            m_clsType = typeof(Public.Engine.IRevCheck);
            m_ipForm = new RevRelationshipsForm();
        }

        ~RevRelationshipsPropertyPage()
        {
        }


        #region IRevPropertyPage Members
        /// <summary>
        /// Returns false when the form lacks IReviewerPropertyPageForm or throws; new hides the
        /// inherited member, so calls made through a BasePropertyPage reference run the inherited
        /// version instead.
        /// </summary>
        new public bool IsValidConfig()
        {
            try
            {
                if (m_ipForm is ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm)
                    return (m_ipForm as ESRI.Reviewer.Public.Desktop.IReviewerPropertyPageForm).IsValidConfig();

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        #endregion
    }

}

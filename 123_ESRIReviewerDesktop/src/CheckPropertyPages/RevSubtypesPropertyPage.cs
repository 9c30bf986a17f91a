/*
 * Applies the same COM property page pattern to the subtypes check: the constructor records the
 * title and check interface type and creates a RevSubtypesForm, whose own IsValidConfig decides
 * whether the settings are valid.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// The Guid and ProgId give this page its own COM identity, separate from the relationships
    /// page.
    /// </summary>
    [Guid("A47FFBDF-3291-4265-93CF-C389ACB8D288")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("reviewer.UI.RevSubtypesPropertyPage")]
    public class RevSubtypesPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
    {
        public RevSubtypesPropertyPage()
            : base()
        {
            //Must be instantiated to initialize the form.
            //Must be instantiated in the constructor, not the implicit instantiation
            m_strTitle = "Subtypes Check Config";
            m_clsType = typeof(Public.Engine.IRevCheck);
            m_ipForm = new RevSubtypesForm();
        }

        ~RevSubtypesPropertyPage()
        {
        }


        #region IRevPropertyPage Members
        /// <summary>
        /// Any exception from the form's check is swallowed and reported as invalid, as is a form
        /// that does not implement IReviewerPropertyPageForm.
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

/*
 * Provides a COM-registered property page for the minimum/maximum part count check. The
 * constructor stores a title, the check interface type and a RevMinMaxPartCountForm in inherited
 * fields. IsValidConfig accepts a configuration only when that form reports it valid.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Property page for configuring the minimum/maximum part count check
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("089390CC-2F52-4f54-90B8-B09306DF6698"), ProgId("reviewer.UI.RevMinMaxPartCountPropertyPage")]
    public class RevMinMaxPartCountPropertyPage : BasePropertyPage, ESRI.Production.Desktop.IReviewerPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage
    {

        public RevMinMaxPartCountPropertyPage()
        {
            m_strTitle = "MinMaxPartCountCheck Config";
            m_clsType = (typeof(ESRI.Production.Engine.IRevCheck));
            // A null form, or one not implementing IReviewerPropertyPageForm, leads IsValidConfig
            // to return false.
            m_ipForm = new RevMinMaxPartCountForm();
        }

        public bool IsValidConfig()
        {
            try
            {
                // The type check prevents a null reference from the as cast.
                if (m_ipForm is IReviewerPropertyPageForm)
                {
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any failure inside the form's own validation counts as invalid rather than
                // propagating.
                return false;
            }
        }
    }
}

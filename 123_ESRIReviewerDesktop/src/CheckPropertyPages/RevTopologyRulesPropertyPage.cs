/*
 * Registers a COM property page, under a fixed ProgId and Guid, for configuring a topology rules
 * check. The constructor sets the title, targets IRevCheck and creates the hosted form, and
 * IsValidConfig asks that form whether the configuration is valid.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
	///
	/// <summary>
	/// A class implementing the TopologyRules Check Property Page
	/// </summary>
	///

	#region class attributes
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("reviewer.UI.RevTopologyRulesPropertyPage")]
	[Guid("1DA126E1-3C5A-4d2f-A8EE-C8CEBB4DBB32")]
	#endregion

    public class RevTopologyRulesPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{
		///
		/// <summary>
		/// Constructor
		/// </summary>
		///

		#region Constructor

		public RevTopologyRulesPropertyPage()
		{
            m_strTitle = "TopologyRules Check Config";
            // Records IRevCheck as the type of object this page configures.
            m_clsType = typeof(IRevCheck);
            m_ipForm = new RevTopologyRulesPropertyPageForm();
		}

		#endregion

		///
		/// <summary>
		/// Deconstructor
		/// </summary>
		///

		#region Deconstructor

		~RevTopologyRulesPropertyPage()
		{
		}

        #endregion

        #region IReviewerPropertyPage Members

        public bool IsValidConfig()
        {
            try
            {
                // Validation is left to the hosted form; a form that does not implement
                // IReviewerPropertyPageForm yields false.
                if (m_ipForm is IReviewerPropertyPageForm)
                    return (m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                else
                    return false;
            }
            catch (Exception)
            {
                // Any exception raised while validating counts as an invalid configuration and is
                // not passed on to the caller.
                return false;
            }
        }

        #endregion
	}
}

/*
 * Registers a COM property page, under a fixed ProgId and Guid, for configuring a sampling check.
 * The constructor sets the page title, the check type it targets and the form it hosts, and
 * IsValidConfig asks that form whether the current settings are valid.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using ESRI.ArcGIS.Catalog;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
	///
	/// <summary>
	/// A class implementing the Sampling check config.
	/// </summary>
	///

	#region class attributes
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("reviewer.UI.RevSamplingCheckPropertyPage")]
	[Guid("A3D79A0A-ACCA-447d-A003-75BEAADDF1C8")]
	#endregion

	public class RevSamplingCheckPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{
		///
		/// <summary>
		/// Constructor
		/// </summary>
		///

		#region Constructor

		public RevSamplingCheckPropertyPage()
		{
			m_strTitle = "Sampling Check Config";
			// Records IRevCheck as the type of object this page configures.
			m_clsType = typeof(IRevCheck);
			m_ipForm = new RevSamplingCheckForm();
		}

		#endregion

		///
		/// <summary>
		/// Deconstructor
		/// </summary>
		///

		#region Deconstructor

		~RevSamplingCheckPropertyPage()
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

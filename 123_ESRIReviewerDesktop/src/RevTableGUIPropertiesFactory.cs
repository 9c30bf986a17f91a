/*
 * Builds new review-table GUI property templates for a session and saves each one in the session's
 * reviewer table workspace before returning it. NewDefaultGUIProperties is NewGuiProperties called
 * with the localized new-template name and the Default type. Review and Correction templates set
 * the same zoom-out factor, working scale, review method and word wrap, and both load the default
 * field list. The two differ only in which fields they hide, while Default keeps the constructor's
 * values. The class cannot be instantiated and offers only static methods.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Creates review table GUI property templates.
    /// </summary>
    [ComVisible(false)]
    public class RevTableGUIPropertiesFactory
    {
        #region Constructor
        private RevTableGUIPropertiesFactory()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// create a new, default review table template 
        /// </summary>
        /// <param name="ipCurrentSession">a valid, non-null session</param>
        /// <returns></returns>
        static public IRevTableGUIProperties NewDefaultGUIProperties(IRevSession ipCurrentSession)
        {
            return NewGuiProperties(ReviewerDesktopDotNet.TableSettingTemplateNewTemplate, RevTableTemplateType.Default, ipCurrentSession);
        }

        /// <summary>
        /// create a new gui properites element of the given type
        /// </summary>
        /// <param name="templateName"></param>
        /// <param name="templateType"></param>
        /// <param name="ipCurrentSession"></param>
        /// <returns></returns>
        static public IRevTableGUIProperties NewGuiProperties(string templateName, RevTableTemplateType templateType, IRevSession ipCurrentSession)
        {
            if (ipCurrentSession == null)
            {
                throw new System.ArgumentNullException("The session cannot be null");
            }
            // The template is tied to the session through its SessionID; it receives its ID only
            // when it is stored below.
            RevTableGUIProperties np = new RevTableGUIProperties(templateName, ipCurrentSession.SessionID);

            switch (templateType)
            {
                case RevTableTemplateType.Review:
                    np.ZoomOutFactor = 2.5d;
                    np.WorkingScale = 0d;
                    np.ReviewMethod = ESRI.Reviewer.Public.Engine.reviewerDataReviewMethod.reviewTable;
                    np.WordWrap = true;

                    // Starts from the default field list and then hides the eight fields named
                    // below.
                    RevTableFields ntfs = new RevTableFields();
                    ntfs.LoadDefaultFields();
                    IStringArray remove = new StrArrayClass();
                    remove.Add("REVIEWERCATEGORY");
                    remove.Add("CORRECTIONTECHNICIAN");
                    remove.Add("CORRECTIONDATE");
                    remove.Add("CORRECTIONSTATUS");
                    remove.Add("VERIFICATIONTECHNICIAN");
                    remove.Add("VERIFICATIONDATE");
                    remove.Add("VERIFICATIONSTATUS");
                    remove.Add("QC_GRID");

                    ntfs.SetFieldVisibility(remove, false);
                    np.Fields = ntfs;

                    break;
                case RevTableTemplateType.Correction:
                    np.ZoomOutFactor = 2.5d;
                    np.WorkingScale = 0d;
                    np.ReviewMethod = ESRI.Reviewer.Public.Engine.reviewerDataReviewMethod.reviewTable;
                    np.WordWrap = true;

                    // Correction templates hide only REVIEWERCATEGORY, so the correction and
                    // verification fields stay visible.
                    RevTableFields ctfs = new RevTableFields();
                    ctfs.LoadDefaultFields();
                    IStringArray cremove = new StrArrayClass();
                    cremove.Add("REVIEWERCATEGORY");

                    ctfs.SetFieldVisibility(cremove, false);
                    np.Fields = ctfs;

                    break;
                case RevTableTemplateType.Default:
                // Default, and any enum value not listed above, keeps the settings the constructor
                // gave.
                default:
                    break;
            }

            // Storing assigns TablePropertiesID on np, so the returned ID is already carried by
            // np. If the session has no reviewer table workspace, nothing is stored and np is
            // returned without an assigned ID.
            RevManageTableGUIProperties.Instance.AddNewTableGUIProperties(ipCurrentSession, np);
            return np;
        }
        #endregion
    }
}

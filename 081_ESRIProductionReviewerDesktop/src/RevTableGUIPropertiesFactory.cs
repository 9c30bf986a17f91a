/*
 * Builds table GUI property templates for a Reviewer session and registers each one with the
 * shared RevManageTableGUIProperties instance. The template type selects the presets. Review and
 * Correction both get zoom-out factor 2.5, working scale 0, the group review method and word wrap,
 * and load the default fields. They differ only in which fields are hidden. Any other type keeps
 * the constructor's values and gets no field list.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    [ComVisible(false)]
    public class RevTableGUIPropertiesFactory
    {
        /// <summary>
        /// The private constructor prevents instances, so only the static methods are used.
        /// </summary>
        private RevTableGUIPropertiesFactory()
        {
        }

        /// <summary>
        /// RevTableTemplateType.Default goes to the switch's default branch, so only the name and
        /// session ID are set before registration.
        /// </summary>
        public static IRevTableGUIProperties NewDefaultGUIProperties(IRevSession ipCurrentSession)
        {
            // create a new default table and add it to the manager
            return NewGuiProperties(ReviewerDesktopDotNet.TableSettingTemplateNewTemplate, RevTableTemplateType.Default, ipCurrentSession);
        }

        public static IRevTableGUIProperties NewGuiProperties(string templateName, RevTableTemplateType templateType, IRevSession ipCurrentSession)
        {
            // A null session throws before anything is created or registered.
            if (ipCurrentSession == null) 
                throw new ArgumentNullException("The session cannot be null");

            RevTableGUIProperties guiProperties = new RevTableGUIProperties(templateName, ipCurrentSession.SessionID);

            switch (templateType)
            {
                case RevTableTemplateType.Review:
                    guiProperties.ZoomOutFactor = 2.5;
                    guiProperties.WorkingScale = 0.0;
                    guiProperties.ReviewMethod = reviewerDataReviewMethod.reviewerDataReviewMethodGROUP;
                    guiProperties.WordWrap = true;

                    //we need the default fields as well
                    RevTableFields fields = new RevTableFields();
                    fields.LoadDefaultFields();

                    //set invisibility on the correction fields
                    // this is confusing, hide all of the following fields
                    IStringArray fieldsToSetInvisible = new StrArrayClass();
                    // Review hides eight fields: the reviewer category, all correction and
                    // verification fields, and QC_GRID.
                    fieldsToSetInvisible.Add("REVIEWERCATEGORY");
                    fieldsToSetInvisible.Add("CORRECTIONTECHNICIAN");
                    fieldsToSetInvisible.Add("CORRECTIONDATE");
                    fieldsToSetInvisible.Add("CORRECTIONSTATUS");
                    fieldsToSetInvisible.Add("VERIFICATIONTECHNICIAN");
                    fieldsToSetInvisible.Add("VERIFICATIONDATE");
                    fieldsToSetInvisible.Add("VERIFICATIONSTATUS");
                    fieldsToSetInvisible.Add("QC_GRID");

                    fields.SetFieldVisibility(fieldsToSetInvisible, false);
                    guiProperties.Fields = fields;
                    break;
                case RevTableTemplateType.Correction:
                    guiProperties.ZoomOutFactor = 2.5;
                    guiProperties.WorkingScale = 0.0;
                    guiProperties.ReviewMethod = reviewerDataReviewMethod.reviewerDataReviewMethodGROUP;
                    guiProperties.WordWrap = true;

                    //we need the default fields as well
                    RevTableFields fields1 = new RevTableFields();
                    fields1.LoadDefaultFields();

                    // hide the reviewer category field
                    IStringArray fieldsToSetInvisible1 = new StrArrayClass();
                    // Correction hides only the reviewer category and leaves its correction and
                    // verification fields visible.
                    fieldsToSetInvisible1.Add("REVIEWERCATEGORY");
                    fields1.SetFieldVisibility(fieldsToSetInvisible1, false);
                    guiProperties.Fields = fields1;
                    break;
                default:
                    break;
            }

            // Registration runs for every template type, after the presets are applied, so the
            // manager receives the finished object.
            RevManageTableGUIProperties.Instance.AddNewTableGUIProperties(ipCurrentSession, guiProperties);

            return guiProperties;
        }

    }
}

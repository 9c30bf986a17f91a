/*
 * Adds a ribbon command that opens the fixed feedback web page; the base class supplies the label,
 * screen tip and image it is built with.
 */
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;
using System.Diagnostics;
using Res = ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources.Strings;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Feedback command - opens web page for submitting feedback.
    /// </summary>
    public class FeedbackCommand : RibbonCommandBase, IDoesNotRequireSubscription
    {
        private const string FEEDBACK_URL = @"https://feedback.example/project/feedback/view.html?cap=YOUR_FEEDBACK_CAP&f={YOUR_FEEDBACK_FORM_ID}";

        public FeedbackCommand()
            : base("Feedback", Res.SubmitFeedback, Res.SubmitFeedback, Properties.Resources.Help32, Res.SubmitFeedbackScreenTip)
        {
        }

        public override void Execute(object parameter)
        {
            // Process.Start with a URL lets the shell open it in the default browser; no result is
            // awaited or checked.
            Process.Start(FEEDBACK_URL);
        }
    }
}

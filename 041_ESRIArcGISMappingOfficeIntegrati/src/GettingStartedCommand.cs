/*
 * Shows the Getting Started window when clicked. CanExecute also shows it whenever the
 * DisplayGettingStarted setting is on, so the window can appear without a click. One view is kept
 * in a field and reused while it exists and is not hidden.
 */
using System.Windows;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class GettingStartedCommand : RibbonCommandBase, IDoesNotRequireSubscription
    {
        GettingStartedViewModel gsViewModel = null;
        GettingStartedView gsView = null;
        public GettingStartedCommand(string id) : base(id,
                                                       Strings.GetttingStartedRibbonTitle,
                                                       Strings.GetttingStartedRibbonTitle,
                                                       Core.Properties.Resources.LightBulb,
                                                       Strings.GettingStartedSupertip)
        {

        }

        /// <summary>
        /// Side effect: while the setting is true, each call shows and focuses the window before
        /// reporting the command as enabled, which it always is.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (ApplicationSettings.Instance.DisplayGettingStarted)
            {
                DisplayGettingStarted();
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, Id);
            DisplayGettingStarted();
        }

        private void DisplayGettingStarted()
        {
            try
            {
                // A hidden view is not shown again; a fresh view model and view replace it. A view
                // that exists and is not hidden is just shown and focused again.
                if (gsView == null || gsView.Visibility == Visibility.Hidden)
                {
                    gsViewModel = new GettingStartedViewModel();
                    gsView = new GettingStartedView(gsViewModel);
                }
                gsView.Show();
                gsView.Focus();
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
                // don't care
            }
        }
    }
}

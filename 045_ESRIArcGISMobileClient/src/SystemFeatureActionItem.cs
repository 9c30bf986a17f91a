/*
 * Builds feature actions from SystemFeatureActionType values. The constructor passes the enum name
 * as the id, plus a caption and a delegate, to the base item. Captions and delegates come from two
 * parallel switches, and ViewFeature/Attributes and EditFeature/StartEdit share both. Each
 * delegate receives the selected feature and the page the action was chosen on. Several delegates
 * notify that page after changing its list or the feature's edit state. Values with no action case
 * get a delegate that does nothing.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A feature action the client itself offers (view, edit, browse, navigate, work list,
    /// delete, cancel edits), run on the selected feature of a feature action page.
    /// </summary>
    public class SystemFeatureActionItem : FeatureActionItem
    {
        public SystemFeatureActionItem(SystemFeatureActionType actionType)
            : base(actionType.ToString(), GetCaption(actionType), GetAction(actionType))
        {
            ActionType = actionType;
        }

        public SystemFeatureActionType ActionType { get; private set; }

        private static string GetCaption(SystemFeatureActionType actionType)
        {
            switch (actionType)
            {
                case SystemFeatureActionType.ViewFeature:
                case SystemFeatureActionType.Attributes:
                    return Properties.Resources.ViewAttributes;
                case SystemFeatureActionType.EditFeature:
                case SystemFeatureActionType.StartEdit:
                    return Properties.Resources.EditFeature;
                case SystemFeatureActionType.BrowseOnMap:
                    return Properties.Resources.BrowseOnMap;
                case SystemFeatureActionType.NavigateTo:
                    return Properties.Resources.NavigateTo;
                case SystemFeatureActionType.Delete:
                    return Properties.Resources.Delete;
                default:
                    // RemoveFromList, AddToWorkList, CancelEdits and None look up their caption in
                    // the resources by enum value. When no string is found they fall back to the
                    // enum name, for example "CancelEdits".
                    string text = Utility.GetResourceString(actionType);
                    return string.IsNullOrEmpty(text) ? actionType.ToString() : text;
            }
        }

        private static FeatureActionDelegate GetAction(SystemFeatureActionType actionType)
        {
            switch (actionType)
            {
                case SystemFeatureActionType.ViewFeature:
                case SystemFeatureActionType.Attributes:
                    return ViewAttributes;
                case SystemFeatureActionType.EditFeature:
                case SystemFeatureActionType.StartEdit:
                    return EditFeature;
                case SystemFeatureActionType.BrowseOnMap:
                    // The feature argument is ignored here; the page itself browses on the map.
                    return delegate(Feature feature, IFeatureActionPage context) { context.BrowseOnMap(); };
                case SystemFeatureActionType.NavigateTo:
                    return NavigateTo;
                case SystemFeatureActionType.RemoveFromList:
                    return delegate(Feature feature, IFeatureActionPage context)
                    {
                        // The feature is only taken off the page's list, not deleted, and the page
                        // is notified after the removal.
                        context.Features.Remove(feature);
                        context.NotifySelectedFeatureRemoved();
                    };
                case SystemFeatureActionType.AddToWorkList:
                    return delegate(Feature feature, IFeatureActionPage context)
                    {
                        // The feature goes onto the work list task's page, whichever page the
                        // action was chosen from.
                        MobileApplication.Current.Project.WorkListTask.WorkListPage.Features.AddFeature(feature);
                    };
                case SystemFeatureActionType.Delete:
                    return DeleteFeature;
                case SystemFeatureActionType.CancelEdits:
                    return delegate(Feature feature, IFeatureActionPage context)
                    {
                        feature.CancelEdit();
                        context.NotifyCancelledEditsOnSelectedFeature();
                    };
                default:
                    // None, and any value without a case, gets a no-op, so this method never
                    // returns a null delegate.
                    return delegate { };
            }
        }

        /// <summary>
        /// Shows the feature's attributes, with the edit menu when the page allows editing.
        /// </summary>
        public static void ViewAttributes(Feature selectedFeature, IFeatureActionPage context)
        {
            MobileApplication.Current.Transition(new ViewAttributesPage(selectedFeature, context.AllowAttributeEditing), true);
        }

        private static void EditFeature(Feature selectedFeature, IFeatureActionPage context)
        {
            // Editing starts only if it is not already in progress, so an edit session already
            // under way is kept.
            if (!selectedFeature.IsEditing)
                selectedFeature.StartEditing();
            EditAttributesPage page = new EditAttributesPage(selectedFeature);
            // Going back returns to the page the action was chosen on.
            page.BackPage = context;
            MobileApplication.Current.Transition(page, true);
        }

        private static void NavigateTo(Feature selectedFeature, IFeatureActionPage context)
        {
            Point point = selectedFeature.Geometry as Point;
            // Only point geometries can be navigated to. For any other geometry the action does
            // nothing.
            if (point != null)
                MobileApplication.Current.Transition(new NavigationPage(point.Coordinate), true);
        }

        private static void DeleteFeature(Feature selectedFeature, IFeatureActionPage context)
        {
            // Nothing changes unless the user answers Yes.
            if (MessageDialog.Show(Properties.Resources.Delete + "?", Properties.Resources.Delete, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The delete happens inside an edit session, which is started here if needed. The page
            // is notified afterwards.
            if (!selectedFeature.IsEditing)
                selectedFeature.StartEditing();
            selectedFeature.Delete();
            context.NotifySelectedFeatureDeleted();
        }
    }
}

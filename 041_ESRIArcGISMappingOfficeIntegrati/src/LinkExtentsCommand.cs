/*
 * Ribbon command that turns linked map extents on and off for the active workbook's map manager.
 * Its label, tips and image all read AreMapExtentsLinked, and it shows the unlink image while
 * linked. Unlinking happens at once and tells each map's bridge to drop its sync handlers. Linking
 * opens a modal dialog whose completion callback sets the leading map, starts linking on it and
 * enables update handlers on minimized maps. RibbonHelper.Refresh follows each state change so the
 * button re-reads its state.
 */
using System.Collections.Generic;
using System.Windows;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    //Command for linking the map extents
    public class LinkExtentsCommand : RibbonCommandBase, IDoesNotRequireSubscription
    {

        public LinkExtentsCommand(string id)
            : base(id)
        {
        }
        public override string GetSuperTip()
        {
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null && mapMgr.AreMapExtentsLinked)
            {
                return Strings.LinkExtentsEnabledScreenTip;
            }
            return Strings.LinkExtentsDisabledScreenTip;
        }
        /// <summary>
        /// The screen tip uses the label strings, while the super tip uses the screen-tip strings.
        /// </summary>
        public override string GetScreenTip()
        {
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null && mapMgr.AreMapExtentsLinked)
            {
                return Strings.LinkExtentsEnabledLabel;
            }
            return Strings.LinkExtentsDisabledLabel;
        }

        public override string GetLabel()
        {
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null && mapMgr.AreMapExtentsLinked)
            {
                return Strings.LinkExtentsEnabledLabel;
            }
            return Strings.LinkExtentsDisabledLabel;
        }

        public override System.Drawing.Image GetImage()
        {
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null && mapMgr.AreMapExtentsLinked)
            {
                return Properties.Resources.UnlinkExtents32;
            }
            return Properties.Resources.LinkExtents32;
        }

        /// <summary>
        /// Enabled only when the base check passes, a user is signed in, and the active workbook
        /// has at least one map.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
            {
                return false;
            }
            if (Globals.ThisAddIn.UserManager.IsUserSignedIn == false)
            {
                return false;
            }
            var mapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (mapMgr != null && mapMgr.Maps != null && mapMgr.Maps.Count > 0)
            {
                return true;
            }
            return false;
        }
        
        public override void Execute(object parameter)
        {
            var MapMgr = Globals.ThisAddIn.ActiveWorkbookMapManager;
            if (MapMgr != null)
            {
                // get the focus map 
                EMFMap focusMap = Globals.ThisAddIn.GetFocusMap();
                // Already linked, so this click unlinks. The flag and last linked extent are reset
                // and the ribbon is refreshed before the bridges are told, and the method returns
                // without showing the dialog.
                if (MapMgr.AreMapExtentsLinked)
                {
                    UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, "UnLinkMapViews");

                    MapMgr.AreMapExtentsLinked = false;
                    MapMgr.LastValidLinkedMapExtent = null;
                    RibbonHelper.Refresh();
                    foreach (var map in MapMgr.Maps)
                    {                       
                        map.InvokeBridge("clearSyncExtentHandlers", null);
                    }
                    return;
                }

                UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, "LinkMapViews");

                // Linking needs at least one map that is not minimized; otherwise an error box is
                // shown and nothing changes.
                if(MapMgr.GetNonMinimizedMapCount() < 1)
                {
                    RTLHelper.Instance.WindowsMessageBox(Strings.LinkExtentsNoMapsVisible,
                                                         Strings.LinkExtentsDisabledLabel,
                                                          MessageBoxButton.OK,
                                                          MessageBoxImage.Error);
                    return;
                }

                // A minimized focus map is not preselected; the view model then gets an empty
                // string as the preselected map id.
                if (focusMap.IsMapMinimized)
                {
                    focusMap = null;
                }

                var linkExtentsViewModel = new LinkExtentsViewModel(MapMgr, focusMap == null ? "" : focusMap.Id);
                var linkExtentsView = new LinkExtentsView(linkExtentsViewModel);
                // The callback runs when the dialog completes. It sets the linked flag, goes to
                // the chosen map and starts linking there, then enables the update-end handler on
                // every minimized map, clearing and reusing one args dictionary each time.
                var frmLinkExtents = FormFactory.CreateWindowsForm(FormFactory.FormType.LinkExtents, new object[] { linkExtentsViewModel, linkExtentsView}, (el, u) =>
                {
                    MapMgr.AreMapExtentsLinked = true;
                    var mapToLink = Globals.ThisAddIn.GlobalGetMapFromId(linkExtentsViewModel.SelectedMap.Id);
                    MapUtilities.GotoMap(mapToLink);
                    mapToLink.InvokeBridge("initLinkMapExtent", null);
                    Dictionary<string, object> args = new Dictionary<string, object>();
                    foreach (var m in MapMgr.Maps)
                    {
                        if (m.IsMapMinimized)
                        {
                            args.Clear();
                            args["IsEnabled"] = true;
                            m.InvokeBridge("setUpdateEndHandler", args);
                        }
                    }

                    // Completing is set after the linking work, then the ribbon is refreshed to
                    // show the unlink state.
                    linkExtentsViewModel.Completing = true;
                    RibbonHelper.Refresh();
                });
                // The form is shown modally only if the factory returned one.
                if(frmLinkExtents != null)
                {
                    frmLinkExtents.Name = "__LinkExtentsForm__";
                    frmLinkExtents.Text = Strings.LinkExtentsDisabledLabel;
                    frmLinkExtents.ShowDialog();
                }
            }
        }
    }
}

/*
 * Adds a snapshot of the active map view to the document's presentation as a new slide. OnClick
 * calls CaptureSlide, which records the map, its viewpoint, a copy of the current slide title, a
 * square 128 by 128 thumbnail and the open popups. OnClick then copies timing settings from the
 * single selected slide, if there is one, places the new slide after it or at the end, and shows
 * the slides dock view.
 */
using System;
using System.Drawing;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore
{
    internal class CaptureSlideButton : Button
    {
        protected override void OnClick()
        {
            // get the presentation
            SlideCollection slides = AppCore.Current.Document.Presentation.Slides;

            // The insert position is one past the selected slide, so a selected slide at index 2
            // puts the new one at 3. With zero or several slides selected it stays -1 and the
            // slide is appended.
            int index = -1;
            if (AppCore.Current.PresentationManager.Selection.Length == 1)
                index = slides.IndexOf(AppCore.Current.PresentationManager.Selection[0]) + 1;

            // get slide
            Slide newSlide = CaptureSlide();

            // With exactly one slide selected, the new slide takes its transition and auto-advance
            // timing.
            if (AppCore.Current.PresentationManager.Selection.Length == 1)
            {
                newSlide.TransitionType = AppCore.Current.PresentationManager.Selection[0].TransitionType;
                newSlide.TransitionTime = AppCore.Current.PresentationManager.Selection[0].TransitionTime;
                newSlide.AdvanceAutomatic = AppCore.Current.PresentationManager.Selection[0].AdvanceAutomatic;
                newSlide.AdvanceInterval = AppCore.Current.PresentationManager.Selection[0].AdvanceInterval;
            }

            if (index < 0)
                slides.Add(newSlide);
            else
                slides.Insert(index, newSlide);

            // make sure gallery is visible and active
            ESRI.ArcGIS.Desktop.Framework.DockView view = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_SlidesDockView");
            // The slides view is looked up by its dock view ID and then shown and activated, so
            // the inserted slide is in view.
            view.Visible = true;
            view.Activate(true);
        }

        /// <summary>
        /// Builds the slide but does not add it to any collection; the caller decides where it
        /// goes.
        /// </summary>
        public static Slide CaptureSlide()
        {
            MapDisplay display = MapView.ActiveView.MapDisplay;
            Slide slide = new Slide(display.Map);

            // set the viewpoint
            slide.Viewpoint = display.GetViewpoint();

            // set the properties
            slide.Title = AppCore.Current.PresentationManager.SlideTitle.Clone();

            // set the thumbnail
            using (Bitmap bmp = display.GetBitmap(false))
            {
                // The screen bitmap is made square before scaling, so the 128 by 128 thumbnail is
                // not stretched. Both intermediate bitmaps are disposed when these blocks end.
                using (Bitmap square = GraphicsUtils.SquareImage(bmp))
                {
                    slide.Thumbnail = GraphicsUtils.ScaleImage(square, 128, 128);
                }
            }

            // Capture popups
            System.Collections.ObjectModel.Collection<SlidePopup> popups = new System.Collections.ObjectModel.Collection<SlidePopup>();

            // More than one open popup is stored as a list of SlidePopup entries with their pinned
            // state. With one popup or none, the active item's ID and query go on the slide
            // itself, and the list stays empty.
            if (AppCore.PopupManager.Popups.Count > 1)
            {
                foreach (PopupForm popup in AppCore.PopupManager.Popups)
                {
                    SlidePopup slidePopup = new SlidePopup();
                    MapItem item = popup.MapItem;

                    // Notes and views are stored by ID alone, and KML nodes by layer ID plus node
                    // path. Feature and package layers are stored by layer ID plus the identified
                    // object's ID. Other item types get no ID or query.
                    if (item is Note || item is View)
                    {
                        slidePopup.PopupItemID = item.Id.ToString();
                    }
                    else if (item is KmlNode)
                    {
                        KmlNode node = item as KmlNode;
                        slidePopup.PopupItemID = node.KmlLayer.Id.ToString();
                        slidePopup.PopupQuery = node.KmlLayer.GetNodePath(node);
                    }
                    else if (item is FeatureLayer || item is PackageLayer || item is PackageChildLayer)
                    {
                        slidePopup.PopupItemID = item.Id.ToString();
                        slidePopup.PopupQuery = popup.IdentifyItem.ObjectID.ToString();
                    }
                    slidePopup.Pinned = popup.Pinned;
                    popups.Add(slidePopup);
                }
            }
            else
            {
                // With no active item, none of the type checks match, so the slide's popup fields
                // are left unset.
                MapItem item = AppCore.PopupManager.ActiveMapItem;
                if (item is Note || item is View)
                {
                    slide.PopupItemID = item.Id.ToString();
                }
                else if (item is KmlNode)
                {
                    KmlNode node = item as KmlNode;
                    slide.PopupItemID = node.KmlLayer.Id.ToString();
                    slide.PopupQuery = node.KmlLayer.GetNodePath(node);
                }
                else if (item is FeatureLayer || item is PackageLayer || item is PackageChildLayer)
                {
                    slide.PopupItemID = item.Id.ToString();
                    slide.PopupQuery = AppCore.PopupManager.ActivePopupForm.IdentifyItem.ObjectID.ToString();
                }
            }

            slide.PresentationPopups = popups;
            
            return slide;
        }
    }
}

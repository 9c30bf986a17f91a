/*
 * Ribbon controls that act on the presentation's slide selection and on the selected map items.
 * UpdateSelectedSlidesButton copies each selected item's current visibility into the
 * VisibleItemIDs of every selected slide. SlideAdvanceModeComboBox shows and sets whether the
 * selected slides advance manually or automatically. SpatialQueryButton opens a dock view and is
 * enabled only when the first selected item has queryable data. Each control's OnUpdate enables it
 * based on the current selection.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using System.Windows.Interop;
using Microsoft.Win32;

namespace ExplorerCore
{
    internal class UpdateSelectedSlidesButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        /// <summary>
        /// Items of types not listed below keep itemVisible false, so they are treated as hidden
        /// and removed from the slides.
        /// </summary>
        protected override void OnClick()
        {
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                string itemId = item.Id.ToString();
                bool itemVisible = false;

                if (item is Note)
                {
                    itemVisible = ((Note)item).Visible;
                }
                else if (item is Layer)
                {
                    itemVisible = ((Layer)item).Visible;
                }
                else if (item is KmlLayer)
                {
                    itemVisible = ((Layer)((KmlLayer)item)).Visible;
                }
                else if (item is ImageOverlay)
                {
                    itemVisible = ((ImageOverlay)item).Visible;
                }
                else if (item is TextNote)
                {
                    itemVisible = ((TextNote ) item).Visible;
                }

                // IDs are compared case-insensitively. For example, a slide with {a, b} and a
                // visible item c gets the new array {a, b, c}; if c is already present, the slide
                // is left unchanged.
                foreach (Slide slide in AppCore.Current.PresentationManager.Selection)
                {
                    bool itemExists = false;
                    string[] visibleItemIds = slide.VisibleItemIDs;

                    if (itemVisible)
                    {
                        foreach (string id in visibleItemIds)
                        {
                            if (String.Compare(id, itemId, true) == 0)
                            {
                                itemExists = true;
                                break;
                            }
                        }
                        if (!itemExists)
                        {
                            string[] visibleItemIdsModified = new string[visibleItemIds.Length + 1];
                            visibleItemIds.CopyTo(visibleItemIdsModified, 0);
                            visibleItemIdsModified[visibleItemIds.Length] = itemId;
                            slide.VisibleItemIDs = visibleItemIdsModified;
                        }
                    }
                    else // hide
                    {
                        foreach (string id in visibleItemIds)
                        {
                            if (String.Compare(id, itemId, true) == 0)
                            {
                                itemExists = true;
                                break;
                            }
                        }
                        if (itemExists)
                        {
                            // For example, {a, b, c} with a hidden item b is copied, skipping b,
                            // into a two-element array {a, c}, which then replaces the slide's
                            // list.
                            string[] visibleItemIdsModified = new string[visibleItemIds.Length - 1];
                            int i = 0;
                            foreach (string id in visibleItemIds)
                            {
                                if (String.Compare(id, itemId, true) != 0)
                                {
                                    visibleItemIdsModified[i] = id;
                                    i++;
                                }
                            }
                            slide.VisibleItemIDs = visibleItemIdsModified;
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Enabled only when the presentation selection is non-null and has at least one slide.
        /// </summary>
        protected override void OnUpdate()
        {
            if (AppCore.Current.PresentationManager.Selection != null &&
                AppCore.Current.PresentationManager.Selection.Length > 0)
            {
                base.Enabled = true;
            }
            else
            {
                base.Enabled = false;
            }
        }
    }

    internal class SlideAdvanceModeComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox
    {
        /// <summary>
        /// Subscribing to SlideTimeChanged keeps the shown mode in step with the slides. The two
        /// ComboItems are created once, so OnSelectionChange can compare them by reference.
        /// </summary>
        public SlideAdvanceModeComboBox()
        {
            AppCore.Current.PresentationManager.SlideTimeChanged += new EventHandler(HandleSlideTimeChanged);

            _manual = new ComboItem(Properties.Resources.SlideAdvanceModeManual);
            _automatic = new ComboItem(Properties.Resources.SlideAdvanceModeAutomatic);

            base.Items.Add(_manual);
            base.Items.Add(_automatic);

            UpdateUI();
        }

        private readonly ComboItem _manual;
        private readonly ComboItem _automatic;

        /// <summary>
        /// Any item other than _automatic sets manual advance; with no selected slides, nothing
        /// changes.
        /// </summary>
        protected override void OnSelectionChange(ComboItem item)
        {
            // modify the selected slides
            Slide[] slides = AppCore.Current.PresentationManager.Selection;
            foreach (Slide slide in slides)
            {
                slide.AdvanceAutomatic = (item == _automatic);
            }
        }

        private void HandleSlideTimeChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// With no current selection it defaults to manual; otherwise it reads the first selected
        /// slide, falling back to manual when no slide is selected.
        /// </summary>
        private void UpdateUI()
        {
            if (base.Items.Selection == null)
            {
                base.Items.Selection = _manual;
            }
            else
            {
                Slide[] slides = AppCore.Current.PresentationManager.Selection;
                // Only the first selected slide is read, so when the selected slides have mixed
                // modes, the box shows that first slide's mode.
                if (slides.Length > 0 && slides[0].AdvanceAutomatic)
                {
                    base.Items.Selection = _automatic;
                }
                else
                {
                    base.Items.Selection = _manual;
                }
            }
        }

        /// <summary>
        /// Disabled when no slide is selected, so OnSelectionChange runs only when there are slides
        /// to modify.
        /// </summary>
        protected override void OnUpdate()
        {
            Slide[] slides = AppCore.Current.PresentationManager.Selection;
            if (slides.Length == 0)
            {
                base.Enabled = false;
                return;
            }
            base.Enabled = true;
        }

    }



    internal class SpatialQueryButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            // Makes the dock view visible and then activates it; the view is located by its
            // registered ID string.
            ESRI.ArcGIS.Desktop.Framework.DockView view = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_SpatialQueryDockView");
            view.Visible = true;
            view.Activate(true);
        }

        /// <summary>
        /// Starts disabled and is enabled only for the listed layer types. If GetFirst returns
        /// null, none of the is checks match and the button stays disabled. Package layers and
        /// package child layers are enabled only when they have a table; feature layers, KML layers
        /// and KML nodes are always enabled.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();

            // default the state to disabled
            base.Enabled = false;

            MapItem mapItem = AppCore.Current.SelectedItems.GetFirst();
            if (mapItem is PackageLayer)
            {
                PackageLayer packageLayer = mapItem as PackageLayer;
                base.Enabled = packageLayer.HasTable;
            }
            else if (mapItem is PackageChildLayer)
            {
                PackageChildLayer packageChildLayer = mapItem as PackageChildLayer;
                base.Enabled = packageChildLayer.HasTable;
            }
            else if (mapItem is FeatureLayer)
            {
                base.Enabled = true;
            }
            else if (mapItem is KmlLayer)
            {
                base.Enabled = true;
            }
            else if (mapItem is KmlNode)
            {
                base.Enabled = true;
            }
        }
    }

}

/*
 * Toggles the visibility of the selected presentation slides, using the first selected slide to
 * choose the new state for all of them, and shows itself as checked when that first slide is
 * hidden.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using System.Windows;
using System.Windows.Threading;


namespace ExplorerCore
{
    class HideSlideButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            Slide[] selection = AppCore.Current.PresentationManager.Selection;
            // In a mixed selection every slide takes the opposite of the first slide's visibility,
            // so after one click all selected slides match.
            Boolean hide = !selection[0].Visible;

            foreach (Slide slide in selection)
            {
                slide.Visible = hide;
            }
        }

        protected override void OnUpdate()
        {
            Slide[] selection = AppCore.Current.PresentationManager.Selection;

            if (selection.Length == 0)
            {
                this.Enabled = false;
                return;
            }

            if (selection.Length > 0)
            {
                this.Checked = !selection[0].Visible;
            }

            this.Enabled = true;
        }
    }
}

/*
 * A toggle button for whether popups apply their stored size. Clicking flips the button's checked
 * state, copies it into the popup size settings of every selected layer, note or view, and marks
 * the document dirty. Updating enables the button and mirrors the setting of the first selected
 * item, and leaves the button unchanged when nothing is selected.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore
{
    class PopupApplySizeCheckBox : Button 
    {
        protected override void OnClick()
        {
            // The new value comes from inverting the button itself, so a mixed selection ends up
            // all set to the same value.
            base.Checked = !base.Checked;
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                if (item != null)
                {
                    if (item is Layer)
                        ((Layer)item).PopupSizePosition.ApplySize = base.Checked;
                    else if (item is Note)
                        ((Note)item).Popup.PopupSizePosition.ApplySize = base.Checked;
                    else if (item is View)
                        ((View)item).Popup.PopupSizePosition.ApplySize = base.Checked;
                }
            }
            
            AppCore.Current.Document.SetDirty(true);
        }

        protected override void OnUpdate()
        {
            MapItem item = AppCore.Current.SelectedItems.GetFirst();
            if (item == null)
                return;

            base.Enabled = true;
            if (item is Layer)
                base.Checked = ((Layer)item).PopupSizePosition.ApplySize;
            else if (item is Note)
                base.Checked = ((Note)item).Popup.PopupSizePosition.ApplySize;
            else if (item is View)
                base.Checked = ((View)item).Popup.PopupSizePosition.ApplySize;
        }
    }
}

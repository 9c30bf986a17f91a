/*
 * A BindingList of tool widgets whose AddRange appends the given widgets and skips any already
 * present.
 */
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public class ToolWidgetCollection : BindingList<ToolWidget>
    {
        internal void AddRange(ToolWidgetCollection twc)
        {
            foreach (ToolWidget widget in twc)
            {
                if (!Contains(widget))
                    Add(widget);
            }
        }
    }
}

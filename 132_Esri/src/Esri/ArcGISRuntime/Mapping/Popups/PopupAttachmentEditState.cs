/*
 * Obsolete edit states start at 1, so a default zero matches no member.
 */
using System;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    [Obsolete]
    public enum PopupAttachmentEditState
    {
        Original = 1,
        Added,
        Deleted
    }
}

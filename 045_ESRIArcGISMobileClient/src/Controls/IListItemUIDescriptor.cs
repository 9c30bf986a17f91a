using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// What an ExtendedListView reads to draw its item at an index: texts, images, value and
    /// whether it is shown dimmed.
    /// </summary>
    public interface IListItemUIDescriptor
    {
        string GetText(int index);

        string GetSecondaryText(int index, int row);

        object GetImage(int index);

        object GetHighlightImage(int index);

        object GetValue(int index);

        bool GetIsSubdued(int index);
    }
}

using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Controls what an InfoWidget on the map shows.
    /// </summary>
    public interface IInfoWidgetController
    {
        InfoWidget InfoWidget { get; set; }

        void ShowInfo();

        void HideInfo();

        void ResetDefaultInfo(IPage page);
    }
}

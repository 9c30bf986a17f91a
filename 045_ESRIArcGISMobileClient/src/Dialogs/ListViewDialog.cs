using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    public class ListViewDialog : Dialog
    {
    }
}

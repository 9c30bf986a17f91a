using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public class BindingListView<T> : System.ComponentModel.BindingList<T>
    {
    }
}

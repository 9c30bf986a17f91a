using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public class ExtendedScrollBar : System.Windows.Forms.Control
    {
    }
}

// Stand-in for the mobile GIS SDK: MobileForm (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    public class MobileForm : System.Windows.Forms.Form
    {
    }
}
